using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NorreZo
{
    [ComVisible(true)]
    [Guid("78401B82-9A33-4DF6-BF32-298DF63958E9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IQRCode_Events))]
    public class cQRCode : IQRCode
    {
        /// <summary>
        /// Returns the QR image (a System.Drawing.Bitmap) for COM callers, or null if encoding fails. For
        /// example, the data is too long for the forced version.
        /// </summary>
        public object GeraQRCode(string dataToEncode, int height_px, int width_px, int margin_px, int versao)
        {
            try
            {
                var barcodeWriter = new ZXing.BarcodeWriter();

                var options = new ZXing.QrCode.QrCodeEncodingOptions();

                // A nonzero versao forces that QR version. With zero, text of up to 180 characters
                // is fixed at version 9, keeping the module size uniform; longer text lets ZXing
                // choose.
                if (versao != 0)
                {
                    options.QrVersion = versao;
                }
                else
                {
                    if (dataToEncode.Length <= 180)
                    {
                        options.QrVersion = 9;
                    }
                }

                options.CharacterSet = "UTF-8";
                // With ECI disabled, no charset marker is written, so readers must assume UTF-8
                // themselves.
                options.DisableECI = true;
                options.Height = height_px;
                options.Width = width_px;
                options.Hints.Add(ZXing.EncodeHintType.ERROR_CORRECTION, ZXing.QrCode.Internal.ErrorCorrectionLevel.M);

                // ZXing's margin is counted in modules rather than pixels, despite the parameter
                // name.
                options.Hints.Add(ZXing.EncodeHintType.MARGIN, margin_px); // Isso adiciona um recuo ao redor do código QR

                barcodeWriter.Options = options;
                barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE;

                var bitmap = new System.Drawing.Bitmap(barcodeWriter.Write(dataToEncode));

                // The OLE picture (stdole) is not to be had outside Windows: the image goes back as
                // the System.Drawing bitmap it would wrap.
                return bitmap;
            }
            catch
            {
                return null;
            }
        }
    }
}
