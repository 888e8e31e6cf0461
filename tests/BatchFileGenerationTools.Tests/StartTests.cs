/*
 * Checks that the version-choice dialog keeps an accepted choice and its show setting across later
 * showings and new instances, and drops a cancelled change. Ui.Run answers each dialog with a
 * step.
 */
using System;
using System.Windows.Forms;
using Global;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	public class StartTests
	{
		public StartTests()
		{
			// Ui.Database returns at once once the database is open, so each test instance shares
			// it.
			Ui.Database();
		}

		[Fact]
		public void VersionChoiceAndShowSettingPersistBetweenClicksAndStarts()
		{
			// MainForm keeps one VersionSelectForm, made before the database opens.
			VersionSelectForm form = new VersionSelectForm();
			Assert.True(form.GetShowConf());
			Assert.Equal(0, form.GetSelVersion());

			DialogResult result = DialogResult.None;
			Ui.Run(() => result = form.ShowDialog(), (Action<Form>)(f =>
			{
				Ui.Get<RadioButton>(f, "radioButtonKuaHang").Checked = true;
				Ui.Get<CheckBox>(f, "checkBoxShow").Checked = false;
				// The handler is invoked directly, with a null sender.
				Ui.Click(f, "buttonOK_Click");
			}));
			Assert.Equal(DialogResult.OK, result);
			Assert.False(form.GetShowConf());
			Assert.Equal(2, form.GetSelVersion());

			// A changed choice that is cancelled is neither kept nor shown the next time.
			bool bShownAgain = true, bKuaHang = false;
			Ui.Run(() => result = form.ShowDialog(), (Action<Form>)(f =>
			{
				Ui.Get<RadioButton>(f, "radioButtonPublic").Checked = true;
				// Closing with Cancel must discard the radio change, so the version stays 2.
				f.DialogResult = DialogResult.Cancel;
			}));
			Assert.Equal(DialogResult.Cancel, result);
			Assert.Equal(2, form.GetSelVersion());
			// A third showing reads the controls back to confirm they show the last accepted
			// state.
			Ui.Run(() => form.ShowDialog(), (Action<Form>)(f =>
			{
				bShownAgain = Ui.Get<CheckBox>(f, "checkBoxShow").Checked;
				bKuaHang = Ui.Get<RadioButton>(f, "radioButtonKuaHang").Checked;
				f.DialogResult = DialogResult.Cancel;
			}));
			Assert.False(bShownAgain);
			Assert.True(bKuaHang);

			// The next start's form reads the saved setting.
			VersionSelectForm next = new VersionSelectForm();
			// A fresh instance sees the saved values.
			Assert.False(next.GetShowConf());
			Assert.Equal(2, next.GetSelVersion());
			form.Dispose();
			next.Dispose();
		}
	}
}
