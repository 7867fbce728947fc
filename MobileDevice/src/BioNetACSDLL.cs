/*
 * Declares the native entry points of BioNetACSDLL.DLL for a fingerprint reader, grouped as reader
 * information, device access, and feature extraction and comparison. Data moves through
 * caller-owned byte arrays: an image is captured into an array, a feature is extracted from that
 * image into another array, and features are compared or combined into enrolment templates.
 * Default P/Invoke marshalling pins each byte array and passes it as a pointer without its length,
 * so every buffer must already be large enough for what the native code writes.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace MobileDevice
{
    public class BioNetACSDLL
    {

        [DllImport("BioNetACSDLL.DLL")]
        private static extern string GetSDKVersion();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetImgWidth();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetImgHeight();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int64 GetImgSize();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int64 GetUSBKey();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 IsOperatingUsbMode();

        /* Access Device */
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 OpenNetAccessDevice();      //  Open the specified device and allocate internal resource
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 CloseNetAccessDevice();     //  Close the specified device and free internal resource used to open
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetDeviceStatus();          //  Returns the status of the specified device
        /// <summary>
        /// The native side writes the captured image straight into pSourceImg; since no length is
        /// passed, the array must already hold a full image.
        /// </summary>
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetNetAccessImage(byte[] pSourceImg);   //  Capture Image to  pSourceImg

        /* Feature Extraction & Compare */
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetFeatSize();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 AlgoInit();                 //  Algorithm initialization
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 ExtractFt(byte[] pImg, byte[] pFp);
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int64 CompareFt404vs404(byte[] pOne404, byte[] pTwo404);
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int64 CompareFt404vs9052(byte[] pOne404, byte[] pTwo9052);
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int64 CompareFt9052vs9052(byte[] pOne9052, byte[] pTwo9052);

        /// <summary>
        /// There is one security-level setter and one getter for each of the three comparison
        /// pairings declared above.
        /// </summary>
        [DllImport("BioNetACSDLL.DLL")]
        private static extern void PutSecurityLevel404vs404(Int16 nLevel);
        [DllImport("BioNetACSDLL.DLL")]
        private static extern void PutSecurityLevel404vs9052(Int16 nLevel);
        [DllImport("BioNetACSDLL.DLL")]
        private static extern void PutSecurityLevel9052vs9052(Int16 nLevel);
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetSecurityLevel404vs404();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetSecurityLevel404vs9052();
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 GetSecurityLevel9052vs9052();

        /// <summary>
        /// Takes three images and their three feature buffers and writes a single template into
        /// ResultTemplate, which must be preallocated.
        /// </summary>
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 Enroll_SingleTemplate(
            byte[] Img1, byte[] Img2, byte[] Img3,
            byte[] Fea1, byte[] Fea2, byte[] Fea3,
            byte[] ResultTemplate);

        /// <summary>
        /// Takes three features and three further images and fills two result buffers, so both
        /// ResultTemplate1 and ResultTemplate2 must be preallocated.
        /// </summary>
        [DllImport("BioNetACSDLL.DLL")]
        private static extern Int16 Enroll_MultiTemplate(
            byte[] Fea1, byte[] Fea2, byte[] Fea3,
            byte[] Img4, byte[] Img5, byte[] Img6,
            byte[] ResultTemplate1, byte[] ResultTemplate2);


    }
}
