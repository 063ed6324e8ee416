/*
 * Image size variants. Original is 0, followed by thumbnail sizes and then portrait sizes.
 */
namespace TellaLin.Enums.Users {
    public enum ImageFormat {
        Original,
        Thumbnail16,
        Thumbnail24,
        Thumbnail32,
        Thumbnail64,
        Thumbnail128,
        Thumbnail256,
        Thumbnail512,
        Portrait300X400,
        Portrait512X682,
        Portrait600X800,
        Portrait768X1024,
        Portrait900X1200
    }
}
