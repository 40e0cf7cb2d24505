// Stand-in for the FreeImage .NET wrapper (FreeImageAPI): only the members this program calls,
// as P/Invoke into Debian's libfreeimage3. Enum values are those of FreeImage.h.
using System;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    public enum FREE_IMAGE_FORMAT
    {
        FIF_UNKNOWN = -1,
        FIF_BMP = 0,
        FIF_ICO = 1,
        FIF_JPEG = 2,
        FIF_PNG = 13,
        FIF_TIFF = 18,
        FIF_GIF = 25
    }

    public enum FREE_IMAGE_COLOR_TYPE
    {
        FIC_MINISWHITE = 0,
        FIC_MINISBLACK = 1,
        FIC_RGB = 2,
        FIC_PALETTE = 3,
        FIC_RGBALPHA = 4,
        FIC_CMYK = 5
    }

    public enum FREE_IMAGE_QUANTIZE
    {
        FIQ_WUQUANT = 0
    }

    public enum FREE_IMAGE_FILTER
    {
        FILTER_LANCZOS3 = 5
    }

    [Flags]
    public enum FREE_IMAGE_LOAD_FLAGS
    {
        DEFAULT = 0
    }

    [Flags]
    public enum FREE_IMAGE_SAVE_FLAGS
    {
        DEFAULT = 0,
        BMP_SAVE_RLE = 1,
        PNG_Z_BEST_COMPRESSION = 0x0009,
        JPEG_QUALITYGOOD = 0x0100,
        TIFF_DEFLATE = 0x0200,
        JPEG_PROGRESSIVE = 0x2000
    }

    /// <summary>Handle of a FreeImage bitmap.</summary>
    public struct FIBITMAP
    {
        private IntPtr data;

        public bool IsNull
        {
            get { return data == IntPtr.Zero; }
        }

        public void SetNull()
        {
            data = IntPtr.Zero;
        }
    }

    /// <summary>Handle of a FreeImage multipage bitmap.</summary>
    public struct FIMULTIBITMAP
    {
        private IntPtr data;

        public bool IsNull
        {
            get { return data == IntPtr.Zero; }
        }

        public void SetNull()
        {
            data = IntPtr.Zero;
        }
    }

    public static class FreeImage
    {
        private const string Library = "libfreeimage.so.3";

        [DllImport(Library, EntryPoint = "FreeImage_GetFileType")]
        public static extern FREE_IMAGE_FORMAT GetFileType(string filename, int size);

        [DllImport(Library, EntryPoint = "FreeImage_Load")]
        public static extern FIBITMAP Load(FREE_IMAGE_FORMAT fif, string filename, FREE_IMAGE_LOAD_FLAGS flags);

        [DllImport(Library, EntryPoint = "FreeImage_Save")]
        public static extern bool Save(FREE_IMAGE_FORMAT fif, FIBITMAP dib, string filename, FREE_IMAGE_SAVE_FLAGS flags);

        [DllImport(Library, EntryPoint = "FreeImage_Unload")]
        private static extern void UnloadNative(FIBITMAP dib);

        public static void Unload(FIBITMAP dib)
        {
            if (!dib.IsNull)
            {
                UnloadNative(dib);
            }
        }

        [DllImport(Library, EntryPoint = "FreeImage_SetDotsPerMeterX")]
        public static extern void SetDotsPerMeterX(FIBITMAP dib, uint res);

        [DllImport(Library, EntryPoint = "FreeImage_SetDotsPerMeterY")]
        public static extern void SetDotsPerMeterY(FIBITMAP dib, uint res);

        [DllImport(Library, EntryPoint = "FreeImage_GetColorType")]
        public static extern FREE_IMAGE_COLOR_TYPE GetColorType(FIBITMAP dib);

        [DllImport(Library, EntryPoint = "FreeImage_IsTransparent")]
        public static extern bool IsTransparent(FIBITMAP dib);

        [DllImport(Library, EntryPoint = "FreeImage_HasBackgroundColor")]
        public static extern bool HasBackgroundColor(FIBITMAP dib);

        [DllImport(Library, EntryPoint = "FreeImage_ColorQuantize")]
        public static extern FIBITMAP ColorQuantize(FIBITMAP dib, FREE_IMAGE_QUANTIZE quantize);

        [DllImport(Library, EntryPoint = "FreeImage_Rescale")]
        public static extern FIBITMAP Rescale(FIBITMAP dib, int dst_width, int dst_height, FREE_IMAGE_FILTER filter);

        [DllImport(Library, EntryPoint = "FreeImage_OpenMultiBitmap")]
        public static extern FIMULTIBITMAP OpenMultiBitmap(FREE_IMAGE_FORMAT fif, string filename, bool create_new, bool read_only, bool keep_cache_in_memory, FREE_IMAGE_LOAD_FLAGS flags);

        [DllImport(Library, EntryPoint = "FreeImage_AppendPage")]
        public static extern void AppendPage(FIMULTIBITMAP bitmap, FIBITMAP data);

        [DllImport(Library, EntryPoint = "FreeImage_CloseMultiBitmap")]
        public static extern bool CloseMultiBitmap(FIMULTIBITMAP bitmap, FREE_IMAGE_SAVE_FLAGS flags);
    }
}
