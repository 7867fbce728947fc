/*
 * Stand-in for Thinfinity VirtualUI (not served by any registry), which runs the program in a web
 * browser: there is no browser here, so the session starts and stops without one, the user agent
 * is empty and cookies are kept in memory for the session.
 */
using System;
using System.Collections.Generic;

namespace Cybele.Thinfinity
{
    public enum MouseMoveGestureStyle
    {
        MM_STYLE_RELATIVE = 0,
        MM_STYLE_ABSOLUTE = 1,
    }

    public enum MouseMoveGestureAction
    {
        MM_ACTION_MOVE = 0,
        MM_ACTION_WHEEL = 1,
    }

    public class SaveDialogArgs : EventArgs
    {
        public string Filename { get; set; }
    }

    public delegate void SaveDialogEventHandler(object sender, SaveDialogArgs e);

    public class BrowserInfo
    {
        private readonly Dictionary<string, string> cookies = new Dictionary<string, string>();

        public string UserAgent { get; set; } = "";

        public string GetCookie(string name)
        {
            return cookies.TryGetValue(name, out var value) ? value : "";
        }

        public void SetCookie(string name, string value, string expires)
        {
            cookies[name] = value;
        }
    }

    public class ClientSettings
    {
        public MouseMoveGestureStyle MouseMoveGestureStyle { get; set; }
        public MouseMoveGestureAction MouseMoveGestureAction { get; set; }
    }

    public class VirtualUI
    {
        public event SaveDialogEventHandler OnSaveDialog;

        public bool StdDialogs { get; set; } = true;
        public uint Options { get; set; }
        public BrowserInfo BrowserInfo { get; } = new BrowserInfo();
        public ClientSettings ClientSettings { get; } = new ClientSettings();

        public bool Start()
        {
            return true;
        }

        public void Stop()
        {
        }
    }
}
