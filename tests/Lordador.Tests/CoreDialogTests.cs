/*
 * Tests the core modal dialogs of Lordador_Data. Each test sets a Ui.WhenOpen handler for a form
 * type before calling the method that shows that form, because that call returns only after the
 * dialog closes. The handler edits the dialog and presses a button, and the test then checks the
 * result and the changed settings.
 */
using System.Linq;
using System.Windows.Forms;
using GalviRex;
using GalviRex.MessageBoxForm;
using GalviRex.SystemSettings;
using GalviRex.SystemSettings.FormSystemSettings;
using Xunit;

namespace Lordador.Tests
{
	public class CoreDialogTests
	{
		[Fact]
		public void MessageBoxReturnsTheButtonPressed()
		{
			Lordador_Data data = TestData.Start();
			// Pressing button_No on the YesNo box makes MsgBox return No.
			Ui.WhenOpen<FormMessageBox>(box => Ui.Click(box, "button_No"));
			Assert.Equal(Lordador_Data.LordadorResult.No, data.MsgBox("Save?", Lordador_Data.LordadorButton.YesNo, Lordador_Data.LordadorIcon.Question));
			Ui.WhenOpen<FormMessageBox>(box => Ui.Click(box, "button_Ok"));
			Assert.Equal(Lordador_Data.LordadorResult.OK, data.MsgBox("Done", Lordador_Data.LordadorButton.Close, Lordador_Data.LordadorIcon.Hand));
		}

		[Fact]
		public void SettingsDialogsEditTheirValues()
		{
			Lordador_Data data = TestData.Start();
			int port = data.ControlCenterSettings.ServerPortNo + 1;
			Ui.WhenOpen<FormControlCenterSettings>(form =>
			{
				// The port field is found by position, as the first NumericUpDown of the first
				// TableLayoutPanel. The new value is one above the stored port, so the change is
				// visible.
				form.Controls.OfType<TableLayoutPanel>().First().Controls.OfType<NumericUpDown>().First().Value = port;
				form.AcceptButton.PerformClick();
			});
			Assert.True(data.ShowControlCenterSettings());
			Assert.Equal(port, data.ControlCenterSettings.ServerPortNo);

			Ui.WhenOpen<FormMediaPlayerSettings>(form => form.CancelButton.PerformClick());
			Assert.False(data.ShowMediaPlayerSettings());
		}

		[Fact]
		public void ViewSettingsRefuseAnUnreadableTimeAndSaveAGoodOne()
		{
			Lordador_Data data = TestData.Start();
			bool refused = false;
			Ui.WhenOpen<FormMediaPalyerDevelopSettings>(form =>
			{
				TextBox max = Ui.Find<TextBox>(form, "textBoxWebDisplayMaxTime");
				max.Text = "later";
				// ValidateChildren returns false when a validating handler cancels, so refused
				// records that "later" was rejected.
				refused = !form.ValidateChildren();
				max.Text = "0:20:00";
				form.ValidateChildren();
				Ui.Click(form, "buttonSave");
			});
			Assert.True(data.ShowViewSettings());
			Assert.True(refused);
			// 0:20:00 is 20 × 60 = 1200 seconds, so a web content of 1201 seconds is over the
			// maximum.
			Assert.Equal(1200, data.ViewSettings.WebDisplayMaxTime);
			Assert.False(data.ViewSettings.ContentTimeCheck(GalviRex.Data.ContentsData.Content.ContentType.Web, 1201));
		}
	}
}
