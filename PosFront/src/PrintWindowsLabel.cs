/*
 * Keeps the private layout state of PrintWindowsLabel: a template string, an untyped list, a
 * BCDShapeCollection, a flag and integer spacing values. The integer values all start at 0 until
 * set, and each instance has its own copy.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CustomControls;
using CommonShare;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace PosFront
{
    public partial class PrintWindowsLabel : IDisposable
    {
        private string TemplateXml;

        /// <summary>
        /// Untyped list, so each item must be cast back to its stored type when read.
        /// </summary>
        private ArrayList barcodeLines;

        private int hArea;

        private int hPitch;

        private int hPos;

        private int hWidth;

        private int vArea;

        private int vHeight;

        private int vSpace;

        private BCDShapeCollection BCD;

        private bool disposedValue;        

        public void Dispose()
        {
            disposedValue = true;
        }
    }
}
