/*
 * The program's button. A button with a PermissionCode (a letter and the 12-digit code, such as
 * "U010125000000") reacts to clicks only when the current user holds that permission.
 */
using System;
using System.Windows.Forms;

namespace CustomControls
{
    public class CustomButton : Button
    {
        public enum CustomButtonStyle { BlueLite }

        public CustomButtonStyle ButtonStyle { get; set; }

        public string PermissionCode { get; set; } = "";

        public bool QuickClick { get; set; }

        public int Switch { get; set; }

        private bool Permitted()
        {
            return string.IsNullOrEmpty(PermissionCode) || Users.GetPermission(PermissionCode.TrimStart('U'));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Permitted()) base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (Permitted()) base.OnClick(e);
        }
    }
}
