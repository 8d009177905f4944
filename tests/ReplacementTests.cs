/*
 * Covers choosing the replacement handler for a queued deletion. A valid choice fills the name,
 * extension and object id and enables Next. Choosing the handler being deleted is refused with a
 * message, and the fields stay empty with Next disabled.
 */
using System.Windows.Forms;
using Xunit;

namespace BulkCallHandlerDelete.Tests
{
    public class ReplacementTests
    {
        [Fact]
        public void ChosenHandlerFillsNameAndExtensionAndEnablesNext()
        {
            using (App app = App.Start())
            {
                app.ReachReplacementPage("Sales");
                // The text "Spa" resolves to the Spare handler, whose extension is 1700 and whose
                // object id is ch-spare.
                Assert.Null(app.ChooseReplacement("Spa"));
                Assert.Equal("Spare", app.OnUi(() => app.Get<TextBox>("textSelectedUserName").Text));
                Assert.Equal("1700", app.OnUi(() => app.Get<TextBox>("textSelectedUserExtension").Text));
                Assert.Equal("ch-spare", app.Get<string>("_ReplaceCallHandlerObjectId"));
                Assert.True(app.OnUi(() => app.Get<Button>("buttonSRNext").Enabled));
            }
        }

        [Fact]
        public void QueuedHandlerIsRefusedAsReplacement()
        {
            using (App app = App.Start())
            {
                app.ReachReplacementPage("Sales");
                Assert.Equal("You can not select call handler you are trying to delete as a replacement handler.", app.ChooseReplacement("Sales"));
                Assert.Null(app.Answer(DialogResult.OK));
                Assert.Equal(string.Empty, app.OnUi(() => app.Get<TextBox>("textSelectedUserName").Text));
                Assert.Equal(string.Empty, app.Get<string>("_ReplaceCallHandlerObjectId"));
                Assert.False(app.OnUi(() => app.Get<Button>("buttonSRNext").Enabled));
            }
        }
    }
}
