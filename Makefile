# Builds the three parts, the stand-ins of stubs/ and the tests; runs the tests; starts the two
# programs with the stand-ins in place: libezusb.so for ezusb.dll, bent.exe and diewrap.exe on PATH.
STUBS = LD_LIBRARY_PATH=$(CURDIR)/stubs/ezusb$${LD_LIBRARY_PATH:+:$$LD_LIBRARY_PATH} \
	PATH=$(CURDIR)/stubs/bent/bin/Debug/net48:$(CURDIR)/stubs/diewrap/bin/Debug/net48:$$PATH
# Without a display the programs run under Xvfb.
X = $(if $(DISPLAY),,xvfb-run -a)
NUNIT = $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)/nunit.consolerunner/3.16.3/tools/nunit3-console.exe

build:
	gcc -Wall -shared -fPIC -o stubs/ezusb/libezusb.so stubs/ezusb/ezusb.c -lpthread
	dotnet build RNGTest.slnx
	# Mono's Process.Start finds the tools on PATH only when they are executable.
	chmod +x stubs/bent/bin/Debug/net48/bent.exe stubs/diewrap/bin/Debug/net48/diewrap.exe

test: build
	$(STUBS) xvfb-run -a mono $(NUNIT) --noresult tests/bin/Debug/net48/Tests.dll

rngtest: build
	$(STUBS) $(X) mono RNGTest/bin/Debug/net48/RNGTest.exe

rndgenerator: build
	$(STUBS) $(X) mono RndGenerator/bin/Debug/net48/RndGenerator.exe

.PHONY: build test rngtest rndgenerator
