/*
 * Signs an XML declaration with a certificate the user picks. The document is loaded into an
 * EC2Xades wrapper, the chosen thumbprint is set, the signature is made, and its Base64 output is
 * kept in Base64Signed.
 */
using System;

namespace eDeklaracje
{
    public class eSigner
    {
        public string Base64Signed
        {
            get
            {
                return m_Base64Signed;
            }
        }

        private string m_Base64Signed = string.Empty;

        public void Sign(string relativeFilePath, string filePath)
        {
            EC2Xades obj = new EC2Xades();

            if (!obj.SetXMLToSign(0, "", relativeFilePath))
            {
                // On failure, the library's numeric error code becomes the exception message,
                // after filePath is removed.
                uint Blad = obj.GetErrorCode();

                if (System.IO.File.Exists(filePath))
                {
                    // Errors while deleting are swallowed so that the original failure is the one
                    // thrown.
                    try
                    {
                        System.IO.File.Delete(filePath);
                    }
                    catch
                    {
                    }
                }

                throw new Exception(Blad.ToString());
            }

            CertyfikatyDialog dialog = new CertyfikatyDialog();

            // Any dialog result other than OK aborts the send before signing.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                obj.SetCertificateSHA1(dialog.SHA1);
                dialog.Dispose();
            }
            else
            {
                throw new Exception("Wysyłka deklaracji została anulowana");
            }

            if (!obj.Sign(0))
            {
                if (System.IO.File.Exists(filePath))
                {
                    try
                    {
                        System.IO.File.Delete(filePath);
                    }
                    catch
                    {
                    }
                }

                throw new Exception("Wystąpił błąd podczas podpisywania deklaracji. Wysyłka deklaracji została anulowana");
            }

            m_Base64Signed = obj.GetBase64Signed();
            // Close is not called, so the native handle is released by the EC2Xades finalizer.
            obj = null;
        }
    }
}
