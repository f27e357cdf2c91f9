/*
 * Stand-in for the EZ-USB device DLL (ezusb.dll), built as libezusb.so so that Mono loads it for
 * DllImport("ezusb.dll"). There is no device: its bytes come from the file named by the
 * environment variable EZUSB_DEVICE, /dev/urandom when that is unset. Only the functions that
 * RndGenerator and RNGTest declare are here.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

static FILE *device;
/* Held while the device is read or closed, so a release cannot close it under a reader thread. */
static pthread_mutex_t device_lock = PTHREAD_MUTEX_INITIALIZER;

int InitEZUsb(void)
{
	return 0;
}

/* Returns 0 when the source file opens, non-zero when it cannot. */
int usb_open(void)
{
	const char *name = getenv("EZUSB_DEVICE");
	if (name == NULL)
		name = "/dev/urandom";
	pthread_mutex_lock(&device_lock);
	if (device != NULL)
		fclose(device);
	device = fopen(name, "rb");
	pthread_mutex_unlock(&device_lock);
	return device == NULL;
}

int usb_release(void)
{
	pthread_mutex_lock(&device_lock);
	if (device != NULL)
		fclose(device);
	device = NULL;
	pthread_mutex_unlock(&device_lock);
	return 0;
}

int usb_get_pipe_info(void)
{
	return 0;
}

int usb_resetpipe(unsigned long num)
{
	return 0;
}

/*
 * Fills the whole buffer, starting the file again from its start when it ends. Each call takes
 * about 50 ms, as a real transfer does. Returns 0 when the buffer is filled, non-zero when the
 * device is not open or gives nothing, as a failed transfer does.
 */
int usb_bulk_read(int offset, unsigned char *buff, unsigned int byte_count)
{
	struct timespec transfer = { 0, 50000000 };
	size_t filled = 0;
	nanosleep(&transfer, NULL);
	pthread_mutex_lock(&device_lock);
	while (device != NULL && filled < byte_count)
	{
		size_t got = fread(buff + filled, 1, byte_count - filled, device);
		if (got == 0)
		{
			rewind(device);
			got = fread(buff + filled, 1, byte_count - filled, device);
			if (got == 0)
				break;
		}
		filled += got;
	}
	pthread_mutex_unlock(&device_lock);
	return filled < byte_count;
}

int usb_init(unsigned char *buffer, unsigned int len)
{
	return 0;
}
