/*
 * MessageBoxEx, as the e-mail choice of the customer dashboard uses it: Show gives the Value of
 * the button clicked, and an answer saved with "don't ask again" is given again without asking.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace POS.Tests
{
    public class MessageBoxExTests
    {
        [Fact]
        public void ShowGivesTheClickedButtonsValueAndThenTheSavedAnswer()
        {
            string oldFolder = Defaults.AppDataFolder;
            Defaults.AppDataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            HelperMethods.clearLocalSettings();
            MessageBoxEx box = MessageBoxExManager.CreateMessageBox("BulkSendCrystalEmail");
            box.AllowSaveResponse = true;
            foreach (string value in new[] { "Yes", "No", "Cancel" })
                box.AddButton(new MessageBoxExButton { Text = value + "!", Value = value });
            int dialogs = 0;
            Timer user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                if (++dialogs == 1)
                {
                    dialog.Controls.OfType<CheckBox>().Single().Checked = true;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "No!").PerformClick();
                }
                else
                    dialog.Close();
            };
            user.Start();
            try
            {
                Assert.Equal("No", box.Show());
                Assert.Equal("No", box.Show());
                Assert.Equal(1, dialogs);
            }
            finally
            {
                user.Dispose();
                Directory.Delete(Defaults.AppDataFolder, true);
                Defaults.AppDataFolder = oldFolder;
                HelperMethods.clearLocalSettings();
            }
        }
    }
}
