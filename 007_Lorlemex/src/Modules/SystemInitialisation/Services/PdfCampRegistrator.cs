/*
 * Copies a binary registration value from the local-machine registry to the current user's
 * registry, creating the user's subkeys if needed. Nothing is written when any local-machine key
 * or the value is missing or not binary.
 */
using Microsoft.Win32;

namespace Lorlemex.Modules.SystemInitialisation.Services
{
    internal class PdfCampRegistrator : IPdfCampRegistrator
    {
        private byte[] ReadPdfCampKeyFromLocalMachine()
        {
            // Opened read-only; each missing level returns null instead of throwing.
            using var localMachineKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", false);
            if (localMachineKey == null) return null;
            using var verypdfKey = localMachineKey.OpenSubKey(@"verypdf");
            if (verypdfKey == null) return null;
            using var pdfcampKey = verypdfKey.OpenSubKey(@"pdfcamp");
            if (pdfcampKey == null) return null;
            var registerNumber = pdfcampKey.GetValue(@"RegisterNO") as byte[];
            if (registerNumber == null) return null;
            return registerNumber;
        }

        private void WritePdfCampKeyToCurrentUser(byte[] registrationNumber)
        {
            // SOFTWARE is opened writable so CreateSubKey can add or open the vendor keys beneath
            // it.
            using var currentUserKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE", true);
            if (currentUserKey == null) return;
            using var verypdfKey = currentUserKey.CreateSubKey(@"verypdf", true);
            if (verypdfKey == null) return;
            using var pdfcampKey = verypdfKey.CreateSubKey(@"pdfcamp", true);
            if (pdfcampKey == null) return;
            // A byte array is stored as a REG_BINARY value, overwriting any existing one.
            pdfcampKey.SetValue(@"RegisterNO", registrationNumber);
        }

        public void RegisterPdfCamp()
        {
            var registrationNumber = ReadPdfCampKeyFromLocalMachine();
            if (registrationNumber == null) return;
            WritePdfCampKeyToCurrentUser(registrationNumber);
        }
    }
}
