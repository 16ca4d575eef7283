// Stand-in for Syncfusion Essential PDF (Syncfusion.Pdf.Security, third-party code not available
// here): an owner password, the key size and the permissions, applied through PDFsharp's security
// settings when the document is saved.
using System;
using PdfSharp.Pdf.Security;

namespace Syncfusion.Pdf.Security
{
    public enum PdfEncryptionKeySize
    {
        Key128Bit
    }

    [Flags]
    public enum PdfPermissionsFlags
    {
        Print = 1,
        EditContent = 2,
        ExtractContent = 4,
        EditAnnotations = 8,
        FillFields = 16,
        AccessibilityExtractContent = 32,
        DocumentAssembly = 64,
        FullQualityPrint = 128,
        FormEditing = 256
    }

    public class PdfSecurity
    {
        private PdfPermissionsFlags _permissions;

        public PdfEncryptionKeySize KeySize { get; set; }

        public string OwnerPassword { get; set; }

        public void SetPermissions(PdfPermissionsFlags permissions)
        {
            _permissions = permissions;
        }

        /// <summary>Encrypts the document (128-bit key) when an owner password is set; it opens without a password.</summary>
        internal void Apply(PdfSharp.Pdf.PdfDocument document)
        {
            if (string.IsNullOrEmpty(OwnerPassword))
            {
                return;
            }
            PdfSecuritySettings settings = document.SecuritySettings;
            settings.OwnerPassword = OwnerPassword;
            document.SecurityHandler.SetEncryption(PdfDefaultEncryption.V2With128Bits);
            settings.PermitPrint = Has(PdfPermissionsFlags.Print);
            settings.PermitFullQualityPrint = Has(PdfPermissionsFlags.FullQualityPrint);
            settings.PermitModifyDocument = Has(PdfPermissionsFlags.EditContent);
            settings.PermitExtractContent = Has(PdfPermissionsFlags.ExtractContent) || Has(PdfPermissionsFlags.AccessibilityExtractContent);
            settings.PermitAnnotations = Has(PdfPermissionsFlags.EditAnnotations);
            settings.PermitFormsFill = Has(PdfPermissionsFlags.FillFields) || Has(PdfPermissionsFlags.FormEditing);
            settings.PermitAssembleDocument = Has(PdfPermissionsFlags.DocumentAssembly);
        }

        private bool Has(PdfPermissionsFlags flag)
        {
            return (_permissions & flag) != 0;
        }
    }
}
