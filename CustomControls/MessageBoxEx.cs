/*
 * A message box with buttons of the caller's own and an optional "save my answer" check box.
 * Show returns the Value of the chosen button; closing the box without a choice gives the last
 * button's Value. A saved answer is kept in the local settings under the box's name and is
 * returned by later Show calls without asking.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class MessageBoxEx
    {
        private readonly string name;
        private readonly List<MessageBoxExButton> buttons = new List<MessageBoxExButton>();
        public string Caption = "";
        public string Text = "";
        public string SaveResponseText = "";
        public MessageBoxExIcon Icon;
        public bool AllowSaveResponse;

        public MessageBoxEx(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// The key is the box's name after a fixed prefix, so a box named Void keeps its answer
        /// under MessageBoxEx_Void.
        /// </summary>
        private string SettingKey
        {
            get { return "MessageBoxEx_" + name; }
        }

        public void AddButton(MessageBoxExButton button)
        {
            buttons.Add(button);
        }

        public string Show()
        {
            // An empty saved answer counts as none, so a button whose Value is empty can be saved
            // but still asks again next time.
            string saved = AllowSaveResponse ? HelperMethods.getLocalSettings(SettingKey) : "";
            if (saved.Length > 0)
                return saved;
            // With no buttons the result starts and stays null.
            string result = buttons.Count > 0 ? buttons[buttons.Count - 1].Value : null;
            using (Form box = new Form())
            using (ToolTip tips = new ToolTip())
            {
                box.Text = Caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                int left = 12;
                if (Icon == MessageBoxExIcon.Informational)
                {
                    box.Controls.Add(new PictureBox { Image = SystemIcons.Information.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                    // The text starts right of the 32-pixel icon, leaving a 12-pixel gap.
                    left = 56;
                }
                Label label = new Label { Text = Text, Location = new Point(left, 12), AutoSize = true, MaximumSize = new Size(420, 0) };
                box.Controls.Add(label);
                Size textSize = label.GetPreferredSize(new Size(420, 0));
                // The rows below start at least at 52, clearing the icon; text 20 pixels high
                // gives Math.Max(52, 44) = 52.
                int top = System.Math.Max(52, 24 + textSize.Height);
                CheckBox save = new CheckBox { Text = SaveResponseText, Location = new Point(left, top), AutoSize = true, Visible = AllowSaveResponse };
                box.Controls.Add(save);
                // The hidden check box takes no room, so the buttons move down only when it shows.
                if (AllowSaveResponse)
                    top += 28;
                int x = 12;
                foreach (MessageBoxExButton b in buttons)
                {
                    Button button = new Button { Text = b.Text, Location = new Point(x, top), Size = new Size(88, 28) };
                    tips.SetToolTip(button, b.HelpText);
                    // Setting DialogResult closes the modal form; only this path gives OK, so
                    // closing from the title bar never saves an answer.
                    button.Click += (s, e) => { result = b.Value; box.DialogResult = DialogResult.OK; };
                    box.Controls.Add(button);
                    x += 96;
                }
                // x runs 8 pixels past the last button, so x + 4 leaves a 12-pixel margin; two
                // buttons give x = 204 and width at least 208.
                box.ClientSize = new Size(System.Math.Max(x + 4, left + textSize.Width + 12), top + 40);
                if (box.ShowDialog() == DialogResult.OK && save.Checked)
                    HelperMethods.setLocalSettings(SettingKey, result);
            }
            return result;
        }
    }
}
