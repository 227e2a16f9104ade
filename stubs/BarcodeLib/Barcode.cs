// Small replacement for the BarcodeLib package, which no registry here serves: only the members
// that ImprimeDanfe calls. The Code 128 drawing is handed on to the ZXing.Net package.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using ZXing;
using ZXing.OneD;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE
    {
        CODE128C,
    }

    public enum SaveTypes
    {
        JPG,
    }

    public class Barcode
    {
        private Image image;

        /// <summary>
        /// Draws data as Code 128 subset C, which holds digits only, in pairs; other data throws.
        /// </summary>
        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            if (data == null || !Regex.IsMatch(data, "^([0-9]{2})+$"))
            {
                throw new ArgumentException("Code 128 C takes an even number of digits only: " + data);
            }
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new Code128EncodingOptions
                {
                    Width = width,
                    Height = height,
                    Margin = 0,
                    PureBarcode = true,
                    ForceCodeset = Code128EncodingOptions.Codesets.C,
                },
                Renderer = new BitmapRenderer { Foreground = foreColor, Background = backColor },
            };
            image = writer.Write(data);
            return image;
        }

        /// <summary>
        /// The image of the last Encode, as the bytes of a JPEG file.
        /// </summary>
        public byte[] GetImageData(SaveTypes savetype)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
