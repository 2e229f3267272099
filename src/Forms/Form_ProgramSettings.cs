/*
 * Runs a modal dialog that edits the chart ranges, trace flags, GUI options and sensitivity source
 * held in the static Config. changeProgramSettings builds the form, sets gui, then calls init,
 * which copies Config into the controls and into the private working copies userSense and
 * traceCfg. Every wired text or check change reruns checkInputs, which marks unparsable boxes red
 * and enables OK only when all values parse and every range rule holds. apply writes the controls
 * and working copies back to Config only after OK; otherwise they are discarded with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalnoNix.Code.Basic;

namespace CalnoNix.Code.Forms
{
	public partial class Form_ProgramSettings : Form
	{
		/// <summary>
		/// Working copy filled by init from Config.sensitivity, edited through Form_Sensitivities
		/// and written back in apply.
		/// </summary>
		private UserSensitivity userSense;
		private TraceConfig traceCfg;
		/// <summary>
		/// Set by changeProgramSettings before init; it is used only as an argument to the
		/// sensitivity editor.
		/// </summary>
		GUI gui;

		public Form_ProgramSettings()
		{
			InitializeComponent();

			userSense = new UserSensitivity();
			traceCfg = new TraceConfig();

			// Reparenting the label onto the picture box makes the transparent background show the
			// header image.
			lbHeader.Parent = pbHeader;
			lbHeader.BackColor = Color.Transparent;

			// Wiring happens before init, so init's assignments fire these handlers and the OK
			// state is already computed when the dialog opens.
			tbTorqueMaxValue_F. TextChanged += handleValueChange;
			tbTorqueMinValue_F. TextChanged += handleValueChange;
			tbTorqueMaxValue_Nm.TextChanged += handleValueChange;
			tbTorqueMinValue_Nm.TextChanged += handleValueChange;
			tbSpeedMaxValue.    TextChanged += handleValueChange;
			tbSpeedMinValue.    TextChanged += handleValueChange;

			rbSenseDatasheet.   CheckedChanged += handleValueChange;
			rbSenseUserDefined. CheckedChanged += handleValueChange;

			cbTraceData.      CheckedChanged += handleValueChange;
			cbTracePlainLines.CheckedChanged += handleValueChange;

			btnChangeUserSense.Click += handleChangeUserSenseClick;
			btnTraceConfig.    Click += handleTraceConfigClick;
		}

		/// <summary>
		/// On parse failure value is 0 and the box turns red; for example "12.5" fails here.
		/// </summary>
		private bool checkIntBox(TextBox box, out int value)
		{
			if (int.TryParse(box.Text, out value))
			{
				box.BackColor = SystemColors.Control;
				return true;
			}
			else
			{
				box.BackColor = RALRENEX_Colors.clRed;
				return false;
			}
		}

		private bool checkDoubleBox(TextBox box, out double value)
		{
			if (double.TryParse(box.Text, out value))
			{
				box.BackColor = SystemColors.Control;
				return true;
			}
			else
			{
				box.BackColor = RALRENEX_Colors.clRed;
				return false;
			}
		}

		private void checkInputs()
		{
			bool success = true;

			int torqueMax_F;
			if (!checkIntBox(tbTorqueMaxValue_F, out torqueMax_F))
				success = false;

			int torqueMin_F;
			if (!checkIntBox(tbTorqueMinValue_F, out torqueMin_F))
				success = false;

			if (success)
			{
				// The Hz range must straddle 60000: min 50000 with max 70000 passes, while min
				// 60000 or max 60000 fails.
				if (torqueMin_F >= torqueMax_F) success = false;
				else if (torqueMin_F >= 60000 || torqueMax_F <= 60000) success = false;
			}

			// Each range test runs only while success is still true, but all boxes are still
			// parsed and colored.
			double torqueMax_Nm;
			if (!checkDoubleBox(tbTorqueMaxValue_Nm, out torqueMax_Nm))
				success = false;

			double torqueMin_Nm;
			if (!checkDoubleBox(tbTorqueMinValue_Nm, out torqueMin_Nm))
				success = false;

			if (success)
			{
				if (torqueMin_Nm >= torqueMax_Nm) success = false;
			}

			int speedMax;
			if (!checkIntBox(tbSpeedMaxValue, out speedMax))
				success = false;

			int speedMin;
			if (!checkIntBox(tbSpeedMinValue, out speedMin))
				success = false;

			if (success)
			{
				// Speed min may be 0 but not negative, and must be below max: 0 and 3000 pass,
				// 3000 and 3000 fail.
				if (speedMin >= speedMax) success = false;
				else if (speedMin < 0) success = false;
			}

			// User sensitivities block OK only when that source is selected.
			bool userSenseValid = true;
			if (rbSenseUserDefined.Checked && !userSense.isValid())
				userSenseValid = false;

			if (!userSenseValid)
			{
				success = false;
				btnChangeUserSense.BackColor = Color.Red;
			}
			else
				btnChangeUserSense.BackColor = SystemColors.ButtonFace;

			// apply parses the boxes without checks and relies on OK being enabled only after all
			// of them parse.
			btnOK.Enabled = success;
		}

		private void handleValueChange(object sender, EventArgs e)
		{
			checkInputs();
			updateButtonSenseUserDefined();
		}

		private void updateButtonSenseUserDefined()
		{
			btnChangeUserSense.Enabled = rbSenseUserDefined.Checked;
		}

		private void handleChangeUserSenseClick(object sender, EventArgs e)
		{
			// Validity of userSense may change after editing, so inputs are rechecked.
			if (Form_Sensitivities.showEditor(userSense, gui))
				checkInputs();
		}

		private void handleTraceConfigClick(object sender, EventArgs e)
		{
			if (Form_TraceConfig.showEditor(traceCfg))
				checkInputs();
		}

		public void init(bool allowSenseChanges)
		{
			tbTorqueMaxValue_F.Text = Config.torqueMax_F.ToString();
			tbTorqueMinValue_F.Text = Config.torqueMin_F.ToString();

			// F3 gives three decimals, e.g. 1.5 becomes "1.500".
			tbTorqueMaxValue_Nm.Text = Config.torqueMax_Nm.ToString("F3");
			tbTorqueMinValue_Nm.Text = Config.torqueMin_Nm.ToString("F3");

			tbSpeedMaxValue.Text = Config.speedMax.ToString();
			tbSpeedMinValue.Text = Config.speedMin.ToString();

			cbTraceData.Checked = Config.Trace.traceData;
			cbTracePlainLines.Checked = Config.Trace.tracePlainLine;

			cbShowUartLine.Checked = Config.showUartLine;
			cbHighlightActiveSensitivity.Checked = Config.highlightActiveSensitivity;

			Config.sensitivity.copyTo(userSense);
			rbSenseDatasheet.Checked   = Config.sensitivitySource == SensitivitySource.ssDatasheet;
			// If the source matches neither value, both radios stay unchecked, and apply then
			// stores ssDatasheet.
			rbSenseUserDefined.Checked = Config.sensitivitySource == SensitivitySource.ssUserDefined;

			Config.Trace.copyTo(traceCfg);

			rbSenseUserDefined.Enabled = allowSenseChanges;
			rbSenseDatasheet.Enabled = allowSenseChanges;
			btnChangeUserSense.Visible = allowSenseChanges;
			// The notice and the change button share one position, so only one of them is shown.
			lbLockedSense.Visible = !allowSenseChanges;

			// Needed when no radio became checked, because then no CheckedChanged event ran this
			// update.
			updateButtonSenseUserDefined();
		}

		public void apply()
		{
			Config.torqueMax_F = int.Parse(tbTorqueMaxValue_F.Text);
			Config.torqueMin_F = int.Parse(tbTorqueMinValue_F.Text);

			Config.torqueMax_Nm = double.Parse(tbTorqueMaxValue_Nm.Text);
			Config.torqueMin_Nm = double.Parse(tbTorqueMinValue_Nm.Text);

			Config.speedMax = int.Parse(tbSpeedMaxValue.Text);
			Config.speedMin = int.Parse(tbSpeedMinValue.Text);

			// The checkbox values below are assigned after this copy, so for those two flags the
			// checkboxes take precedence.
			traceCfg.copyTo(Config.Trace);

			Config.Trace.traceData      = cbTraceData.Checked;
			Config.Trace.tracePlainLine = cbTracePlainLines.Checked;

			Config.showUartLine = cbShowUartLine.Checked;
			Config.highlightActiveSensitivity = cbHighlightActiveSensitivity.Checked;

			if (rbSenseUserDefined.Checked)
				Config.sensitivitySource = SensitivitySource.ssUserDefined;
			else
				Config.sensitivitySource = SensitivitySource.ssDatasheet;

			userSense.copyTo(Config.sensitivity);
		}

		/// <summary>
		/// Returns true only when the user confirmed with OK and apply has written Config.
		/// </summary>
		public static bool changeProgramSettings(GUI gui, bool allowSenseChanges)
		{
			using (Form_ProgramSettings f = new Form_ProgramSettings())
			{
				f.gui = gui;
				f.init(allowSenseChanges);

				if (f.ShowDialog() == DialogResult.OK)
				{
					f.apply();
					return true;
				}
			}

			return false;
		}
	}
}
