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
    // Shares the local settings with the dashboard's e-mail test: not run beside it.
    [Collection("SqlServer")]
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
            try
            {
                using (var user = Screen.User<Form>(dialog =>
                {
                    dialog.Controls.OfType<CheckBox>().Single().Checked = true;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "No!").PerformClick();
                }))
                {
                    Assert.Equal("No", box.Show());
                    Assert.Equal("No", box.Show());
                    Assert.Single(user.Seen);
                }
            }
            finally
            {
                Directory.Delete(Defaults.AppDataFolder, true);
                Defaults.AppDataFolder = oldFolder;
                HelperMethods.clearLocalSettings();
            }
        }
    }
}
