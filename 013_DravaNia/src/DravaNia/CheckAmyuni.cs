/*
 * Asks Windows Installer whether any product is registered under one fixed upgrade code, and
 * returns true when at least one related product is found.
 */
using System.Linq;
using Microsoft.Deployment.WindowsInstaller;


namespace DravaNia
{

    internal static class CheckAmyuni
    {

        internal static bool IsInstalled()
        {

            bool IsInstalled = false;

            // Only the first related product is read, and finding any product at all counts as
            // installed.
            ProductInstallation currentProduct = ProductInstallation.GetRelatedProducts("{5C9BAB89-3E7E-4421-8423-09605E7D71E9}").FirstOrDefault(); // product for the upgrade code

            if (currentProduct == null)
            {
                IsInstalled = false;
            }
            else
            {
                IsInstalled = true;
            }

            return IsInstalled;
        }
    }

}
