/*
 * Holds a two-flag point record and one 24-bit pixel stored blue, green, red.
 */
namespace MatrixControl {
  public struct MatrixElement {
    public bool bValue;
    public bool bDrawn;
  }

  public struct PixelData {
    public byte  blue;
    public byte  green;
    public byte  red;
  }
}
