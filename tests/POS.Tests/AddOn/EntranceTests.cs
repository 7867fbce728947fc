/*
 * The add-on's entrance (PCMethods) and its licence gate: the start-up work on the database and the
 * catalogue's attribute lists, the catalogue import's licence check (which the licence stand-in
 * always refuses) and the licence form's activation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using POS.Tests.DataLayer;
using POS.Tests.WebServices;
using QuariRel;
using Xunit;
using static POS.Tests.Screen;

namespace POS.Tests.AddOn
{
    /// <summary>
    /// Shares the xUnit "SqlServer" collection, so these tests never run in parallel with the other
    /// classes in that collection, and they use its fixtures.
    /// </summary>
    [Collection("SqlServer")]
    public class EntranceTests : AddOnTest
    {
        public EntranceTests(SqlServerFixture db, WebServicesFixture web) : base(db, web) { }

        [Fact]
        public void MainEntrance_RunsTheScripts_TheDefaultAttributeTypes_ThenSavesTheCataloguesAttributeTypes()
        {
            // The catalogue's one attribute type has no AttributeOption, so the saved JSON must
            // gain an empty AttributeOption array and lose the spaces between its values.
            Web("attribute-types.json", "[{\"_id\": \"t1\", \"AttributeType\": \"Cover\", \"type\": \"select\"}]");
            Web("attribute-sets.json", "[]");
            using (var user = User<Form>())
            {
                PCMethods.mainEntrance();
                Assert.Empty(user.Seen);
            }
            // Splits the log at each newline not followed by a space, so a call's indented
            // parameter lines stay in the same element as the call they belong to.
            string[] calls = Regex.Split(db.Calls(), "\n(?! )");
            // batches is the index of the first stored-procedure call; more than two calls must
            // come before it, and all of them must be plain queries.
            int batches = Array.FindIndex(calls, c => c.StartsWith("PROC"));
            Assert.True(batches > 2 && calls.Take(batches).All(c => c.StartsWith("QUERY ")));
            Assert.Contains("CREATE OR ALTER PROCEDURE dbo.db_AddUpdateAttributeType", calls[batches - 1] + string.Concat(calls.Take(batches)));
            // Exactly two procedure calls follow the queries, the default attribute type first and
            // then the catalogue's types.
            Assert.Equal(new[] { "PROC db_AddDefaultAttributeType", "PROC db_AddUpdateAttributeType\n    @json = [{\"_id\":\"t1\",\"AttributeType\":\"Cover\",\"type\":\"select\",\"AttributeOption\":[]}]" },
                calls.Skip(batches));
        }

        [Fact]
        public void CatalogueImport_AsksForALicenceWithoutAKey_AndShowsTheServicesRefusalOfAStoredOne()
        {
            CustomerInfo.SetlicenseKey("");
            var shown = new List<string>();
            // Each licence form that is shown records its message and closes, which lets the click
            // finish; one form is expected per click.
            Action<frmAddLicense> look = f =>
            {
                shown.Add(f.Controls.Find("lblMessage", true)[0].Text);
                f.Close();
            };
            using (var user = User(look, look))
            {
                // After this lookup the form opens with an empty message; after the next one,
                // whose rows end in 'KEY-1', it shows the service's refusal.
                Data("db_getLicenseDetails.json", Rows("LicenseNumber", "['OLD-KEY']", "[' ']"));
                PCMethods.mnuCheckForGCIDData_Click(null, EventArgs.Empty);
                Data("db_getLicenseDetails.json", Rows("LicenseNumber", "['']", "['KEY-1']"));
                PCMethods.mnuCheckForGCIDData_Click(null, EventArgs.Empty);
                Assert.Equal(2, user.Seen.Count);
            }
            Assert.Equal(new[] { "", "This licence key is not valid: the licence service accepts no key." }, shown);
            // The refused key is not stored.
            Assert.Equal("", CustomerInfo.licenseKey);
            string lookup = "PROC db_getLicenseDetails\n    @ComputerName = " + CustomControls.HelperMethods.GetComputerName();
            // Each click looks up the licence once, by this computer's name, and nothing else
            // reaches the database.
            Assert.Equal(lookup + "\n" + lookup, db.Calls());
        }

        [Fact]
        public void AddLicense_SavesNoKeyTheServiceRefuses_AndShowsWhy()
        {
            using (var form = new frmAddLicense())
            using (User<Form>())
            {
                form.Show();
                Label message = (Label)form.Controls.Find("lblMessage", true)[0];
                // With the key box empty, activation only asks for a key.
                Click(form, "btnActivate");
                Assert.Equal("Please enter a license key.", message.Text);
                // A padded key is refused and the form stays open; neither attempt reaches the
                // database.
                form.Controls.Find("txtLicenseKey", true)[0].Text = " KEY-1 ";
                Click(form, "btnActivate");
                Assert.Equal("This licence key cannot be activated: the licence service accepts no key.", message.Text);
                Assert.True(form.Visible);
            }
            Assert.Equal("", Calls());
        }
    }
}
