/*
 * The other halves of Office2007Renderer's three Graphics helpers: each constructor saves one
 * setting of the Graphics and sets its own, and Dispose puts the saved setting back.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace PosSub
{
    public partial class UseAntiAlias : IDisposable
    {
        public UseAntiAlias(Graphics g)
        {
            graphics = g;
            oldSmoothMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
        }

        public void Dispose()
        {
            if (graphics != null)
            {
                graphics.SmoothingMode = oldSmoothMode;
                graphics = null;
            }
        }
    }

    public partial class UseClearTypeGridFit : IDisposable
    {
        public UseClearTypeGridFit(Graphics g)
        {
            graphics = g;
            oldTextHint = g.TextRenderingHint;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        }

        public void Dispose()
        {
            if (graphics != null)
            {
                graphics.TextRenderingHint = oldTextHint;
                graphics = null;
            }
        }
    }

    public partial class UseClipping : IDisposable
    {
        /// <summary>
        /// Clips to the part of the current clip that lies inside clipRegion.
        /// </summary>
        public UseClipping(Graphics g, Region clipRegion)
        {
            graphics = g;
            oldClip = g.Clip;
            g.IntersectClip(clipRegion);
        }

        public void Dispose()
        {
            if (graphics != null)
            {
                graphics.Clip = oldClip;
                oldClip.Dispose();
                graphics = null;
            }
        }
    }
}
