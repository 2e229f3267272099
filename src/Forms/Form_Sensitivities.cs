/*
 * Runs a modal editor for one set of calibration values: a clockwise and a counter clockwise
 * sensitivity, a serial number and a calibration date. Callers use showEditor, which copies a
 * UserSensitivity into the controls with init and, only on OK, copies the edited values back with
 * apply. Every edit re-runs checkInputs, which colours invalid fields red and enables OK and
 * Export only while all fields pass. The same init/apply pair also moves values to and from .dsf
 * XML files on import and export, and dropping one PDF file fills the fields from its calibration
 * data.
 */
using System;
using System.Windows.Forms;
using CalnoNix.Code.Basic;
using CalnoNix.Code.PDF;

namespace CalnoNix.Code.Forms
{
  public partial class Form_Sensitivities : Form
  {
    /// <summary>
    /// Name of the root element that internalSaveSense opens in each exported file.
    /// </summary>
    private const string startElementName = "ALVERO_SENSE";

    private GUI gui = null;
    /// <summary>
    /// Non-null only while an import or export runs; it lets the XML callbacks, which receive no
    /// sensitivity object, share one with handleImportClick and handleExportClick.
    /// </summary>
    private UserSensitivity helperSensitivities = null;
    private PDFGenerator pdf;

    public Form_Sensitivities()
    {
      InitializeComponent();
      // Both controls sit at (0,0), so making the picture box the label's parent lets the
      // transparent label show the header image behind its text rather than the white form.
      lbHeader.Parent = pbHeader;
      lbHeader.BackColor = System.Drawing.Color.Transparent;
      tbSenseCWValue.TextChanged += new EventHandler(handleValueChange);
      tbSenseCCWValue.TextChanged += new EventHandler(handleValueChange);
      tbSerialNumberValue.TextChanged += new EventHandler(handleValueChange);
      dtpCalibrationDateValue.ValueChanged += new EventHandler(handleValueChange);
      btnImport.Click += new EventHandler(handleImportClick);
      btnExport.Click += new EventHandler(handleExportClick);
      AllowDrop = true;
      DragEnter += new DragEventHandler(handleDragEnter);
      DragDrop += new DragEventHandler(handleDragDrop);
      ofdMain.Filter = "ALVERO Sensitivity file (*.dsf)|*.dsf|All files (*.*)|*.*";
      sfdMain.Filter = "ALVERO Sensitivity file (*.dsf)|*.dsf|All files (*.*)|*.*";
      ofdMain.Title = "Chose sensitivity file to import";
      sfdMain.Title = "Chose sensitivity file to export";
      // Config.sensitivityExchangePath is static and updateExchangePath rewrites it, so a later
      // editor opens in the folder last used for a successful import or export.
      ofdMain.InitialDirectory = Config.sensitivityExchangePath;
      sfdMain.InitialDirectory = Config.sensitivityExchangePath;
      pdf = new PDFGenerator();
    }

    private bool getSensitivity(TextBox tb, out double value)
    {
      // Parses with the current culture; on failure value is 0, which checkSensitivities then also
      // rejects.
      return double.TryParse(tb.Text, out value);
    }

    private void updateInput(TextBox tb, bool valid)
    {
      if (valid == true)
      {
        tb.BackColor = System.Drawing.Color.White;
      } else
      {
        tb.BackColor = System.Drawing.Color.Red;
      }
    }

    /// <summary>
    /// Valid when CW &gt; 0, CCW &lt; 0 and CW &gt;= CCW. Example: "2.5" and "-2.4" pass; "2.5" and
    /// "3" fail both fields, CW because 2.5 &lt; 3 and CCW because 3 &gt;= 0. An unparsable CCW
    /// reads as 0, so it also fails the sign test.
    /// </summary>
    private bool checkSensitivities()
    {
      double senseValueCW, senseValueCCW;
      bool inputCW = true;
      bool inputCCW = true;

      if (!getSensitivity(tbSenseCWValue, out senseValueCW))
      {
        inputCW = false;
      }
      if (!getSensitivity(tbSenseCCWValue, out senseValueCCW))
      {
        inputCCW = false;
      }
      if (senseValueCW <= 0.0)
      {
        inputCW = false;
      }
      if (senseValueCW < senseValueCCW)
      {
        inputCW = false;
      }
      if (senseValueCCW >= 0.0)
      {
        inputCCW = false;
      }

      updateInput(tbSenseCWValue, inputCW);
      updateInput(tbSenseCCWValue, inputCCW);

      if (!inputCW)
      {
        return false;
      }
      return inputCCW;
    }

    private void checkInputs()
    {
      bool validInputs = true;

      if (!checkSensitivities())
      {
        validInputs = false;
      }
      // Any non-empty text counts as a serial number; only the empty string is refused.
      if (tbSerialNumberValue.Text.Length <= 0)
      {
        updateInput(tbSerialNumberValue, false);
        validInputs = false;
      } else
      {
        updateInput(tbSerialNumberValue, true);
      }
      // Export uses apply, which throws on unparsable values, so it must stay disabled exactly
      // when OK is.
      btnOK.Enabled = validInputs;
      btnExport.Enabled = validInputs;
    }

    private void handleValueChange(object sender, EventArgs e)
    {
      checkInputs();
    }

    private void updateExchangePath(string fileName)
    {
      try
      {
        // Any exception, for example from an invalid path, is swallowed and the previous folder is
        // kept.
        Config.sensitivityExchangePath = System.IO.Path.GetDirectoryName(fileName);
        ofdMain.InitialDirectory = Config.sensitivityExchangePath;
        sfdMain.InitialDirectory = Config.sensitivityExchangePath;
      } catch { }
    }

    private void handleImportClick(object sender, EventArgs e)
    {
      if (ofdMain.ShowDialog() != DialogResult.OK)
      {
        return;
      }
      // Fresh object so values from a partly read file never reach the one the caller passed to
      // showEditor.
      helperSensitivities = new UserSensitivity();
      // internalLoadSense is passed as the callback that fills helperSensitivities from the file's
      // XML; gui is whatever showEditor stored.
      XmlHelper.loadData(gui, ofdMain.FileName, internalLoadSense);
      try
      {
        // Setting the controls can throw, e.g. DateTimePicker rejects a calibration date after
        // today; the message box then reports it and the exchange path is left unchanged.
        init(helperSensitivities);
        helperSensitivities = null;
        // it worked -> so update exchange path
        updateExchangePath(ofdMain.FileName);
      } catch (Exception ex)
      {
        MessageBox.Show("File could not be loaded:\n" + ex.Message, "Error while loading", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void internalLoadSense(System.Xml.XmlDocument doc, System.Xml.XmlNode node, string documentName)
    {
      SensitivitySource source = SensitivitySource.ssUserDefined; // not from file -> dummy
      // A fixed en-US culture keeps the decimal point the same whatever the machine's regional
      // settings; internalSaveSense uses the same one.
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
      Config.loadSensitivities(node, ref source, helperSensitivities, ci);
    }

    private void handleExportClick(object sender, EventArgs e)
    {
      sfdMain.FileName = tbSerialNumberValue.Text;
      if (sfdMain.ShowDialog() != DialogResult.OK)
      {
        return;
      }
      helperSensitivities = new UserSensitivity();
      // Buttons gate this: Export is enabled only when both sensitivities parse, so apply does not
      // throw here.
      apply(helperSensitivities);
      XmlHelper.saveData(sfdMain.FileName, internalSaveSense);
      helperSensitivities = null;
      updateExchangePath(sfdMain.FileName);
    }

    private void internalSaveSense(System.Xml.XmlWriter writer)
    {
      writer.WriteStartElement(startElementName);
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
      Config.saveSensitivities(writer, SensitivitySource.ssUserDefined, helperSensitivities, ci);
    }

    public void init(UserSensitivity userSense)
    {
      // "clip" to today, as I can not imagine a future calibration
      dtpCalibrationDateValue.MinDate = DateTimePicker.MinimumDateTime;
      // Also sets the upper bound that later assignments to Value, including from import or file
      // drop, must meet.
      dtpCalibrationDateValue.MaxDate = DateTime.Today;
      // These assignments raise TextChanged and ValueChanged, so checkInputs runs and the fields
      // and buttons reflect the loaded values right away.
      tbSenseCWValue.Text = userSense.valueCW.ToString("F4");
      tbSenseCCWValue.Text = userSense.valueCCW.ToString("F4");
      tbSerialNumberValue.Text = userSense.serialNumber;
      dtpCalibrationDateValue.Value = userSense.calibrationDate;
      lbLastUserChangeDate.Text = "Last user modification: " + userSense.changeDate.ToString("yyyy-MM-dd HH:mm:ss");
    }

    public void apply(UserSensitivity userSense)
    {
      double senseValueCW;
      if (!getSensitivity(tbSenseCWValue, out senseValueCW))
      {
        throw new Exception("Internal Error!");
      }
      double senseValueCCW;
      if (!getSensitivity(tbSenseCCWValue, out senseValueCCW))
      {
        throw new Exception("Internal Error!");
      }

      userSense.valueCW = senseValueCW;
      userSense.valueCCW = senseValueCCW;
      userSense.serialNumber = tbSerialNumberValue.Text;
      userSense.calibrationDate = dtpCalibrationDateValue.Value;
      // The change time is stamped here, not taken from the controls, so each apply marks a new
      // modification.
      userSense.changeDate = DateTime.Now;
    }

    public static bool showEditor(UserSensitivity userSense, GUI gui)
    {
      // The using block disposes the form on both outcomes; on Cancel userSense is left untouched
      // and false is returned.
      using (Form_Sensitivities frm = new Form_Sensitivities())
      {
        // store gui so that we can later create a new xml reader
        frm.gui = gui;
        frm.init(userSense);
        if (frm.ShowDialog() == DialogResult.OK)
        {
          frm.apply(userSense);
          return true;
        }
      }
      return false;
    }

    private void handleFileDrop(string sourceFile)
    {
      pdf.getFieldNames(sourceFile);
      string serial, senseValueCW, senseValueCCW, calibrationDateStr;
      // All four values come back as strings; the sensitivities go into the text boxes as they are
      // and are validated by the TextChanged handlers.
      if (!pdf.getCalibrationData(sourceFile, out serial, out senseValueCW, out senseValueCCW, out calibrationDateStr))
      {
        MessageBox.Show("File format could not be read!\nImport cancelled.", "Import error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      int calibrationYear, calibrationMonth, calibrationDay;
      // Utils.convertCalibrationDateStr splits the date into year, month and day; on failure no
      // field is changed.
      if (!Utils.convertCalibrationDateStr(calibrationDateStr, out calibrationYear, out calibrationMonth, out calibrationDay))
      {
        MessageBox.Show("Calibration date could not be read!\nImport cancelled.", "Import error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // now transfer value to GUI
      dtpCalibrationDateValue.Value = new DateTime(calibrationYear, calibrationMonth, calibrationDay);
      tbSerialNumberValue.Text = serial;
      tbSenseCWValue.Text = senseValueCW;
      tbSenseCCWValue.Text = senseValueCCW;
    }

    private void handleDragEnter(object sender, DragEventArgs e)
    {
      // For data that is not a file list Effect stays None, so the form refuses the drop.
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        e.Effect = DragDropEffects.Copy;
      }
    }

    private void handleDragDrop(object sender, DragEventArgs e)
    {
      string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
      // Exactly one file is processed; two or more produce the message below and change nothing.
      if (fileNames.Length == 1)
      {
        handleFileDrop(fileNames[0]);
        return;
      }
      MessageBox.Show("Only one files can be handled!", "File drop", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
  }
}
