/*
 * Checks the PDF calibration import from two sides. A PDF dropped onto the sensitivity editor must
 * fill its serial, sensitivity and date fields. PDFGenerator must refuse files that lack the form
 * fields or are not PDFs at all, leaving every output empty. Test files come from the Data folder
 * beside the test assembly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CalnoNix.Code.Basic;
using CalnoNix.Code.Forms;
using CalnoNix.Code.PDF;
using Xunit;

namespace CalnoNix.Tests
{
    public class PdfImportTests
    {
        private static string data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        [Fact]
        public void DroppedCalibrationPdfFillsTheEditor()
        {
            Config.init();
            Form_Sensitivities editor = new Form_Sensitivities();
            editor.init(new UserSensitivity());
            // The editor is shown before the drop so it has live controls, and the finally block
            // closes it even when an assertion fails.
            editor.Show();
            try
            {
                Assert.True(editor.AllowDrop);
                DataObject files = new DataObject(DataFormats.FileDrop, new string[] { data("calibration.pdf") });
                // Drag events have no PerformClick, so OnDragDrop is invoked by reflection with a
                // FileDrop payload holding one path, as a real drop delivers it.
                Ui.Raise(editor, "OnDragDrop", new DragEventArgs(files, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                Assert.Equal("06236", Ui.Text(editor, "tbSerialNumberValue"));
                // The sensitivities come back with four decimals, and the CCW value is negative.
                Assert.Equal("1000.5000", Ui.Text(editor, "tbSenseCWValue"));
                Assert.Equal("-1001.2500", Ui.Text(editor, "tbSenseCCWValue"));
                Assert.Equal(new DateTime(2019, 12, 24), Ui.Find<DateTimePicker>(editor, "dtpCalibrationDateValue").Value.Date);
            }
            finally
            {
                editor.Close();
            }
        }

        [Fact]
        public void PdfWithoutTheFieldsIsRefused()
        {
            PDFGenerator pdf = new PDFGenerator();
            string serial, senseCW, senseCCW, date;
            Assert.False(pdf.getCalibrationData(data("no-form.pdf"), out serial, out senseCW, out senseCCW, out date));
            // Concatenation turns null into empty text, so this passes only if every output is
            // empty or null after a refusal.
            Assert.Equal("", serial + senseCW + senseCCW + date);
            Assert.Empty(pdf.getFieldNames(data("no-form.pdf")));
            Assert.Equal(4, pdf.getFieldNames(data("calibration.pdf")).Count);

            string notPdf = Path.GetTempFileName();
            try
            {
                // A text file whose content merely resembles a field entry must also be refused,
                // with no exception and no field names.
                File.WriteAllText(notPdf, "SerialNumber;06236\n");
                Assert.False(pdf.getCalibrationData(notPdf, out serial, out senseCW, out senseCCW, out date));
                Assert.Equal("", serial + senseCW + senseCCW + date);
                Assert.Empty(pdf.getFieldNames(notPdf));
            }
            finally
            {
                File.Delete(notPdf);
            }
        }
    }
}
