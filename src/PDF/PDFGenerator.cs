using System;
using System.Collections.Generic;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.AcroForms;
using UglyToad.PdfPig.AcroForms.Fields;

namespace CalnoNix.Code.PDF {
	
	/// <summary>
	/// Reads the form fields of a calibration certificate PDF (through PdfPig).
	/// </summary>
	public class PDFGenerator {
		
		public PDFGenerator() {
		}

		////////////////////////////////////////////////////////////////

		/// <summary>
		/// The text fields of the PDF's form by name; empty when it has no form or is no PDF.
		/// </summary>
		private static Dictionary<string, string> getTextFields(string fileName) {
			Dictionary<string, string> fields = new Dictionary<string, string>();
			try {
				using (PdfDocument document = PdfDocument.Open(fileName)) {
					AcroForm form;
					if (document.TryGetForm(out form)) {
						foreach (AcroFieldBase field in form.Fields) {
							AcroTextField textField = field as AcroTextField;
							fields[field.Information.PartialName] = textField != null ? textField.Value : null;
						}
					}
				}
			} catch (PdfDocumentFormatException) {
			}
			return fields;
		}

		public List<string> getFieldNames(string templateFileName) {
			return new List<string>(getTextFields(templateFileName).Keys);
		}

		////////////////////////////////////////////////////////////////

		/// <summary>
		/// Reads the text fields "SerialNumber", "SensitivityCW", "SensitivityCCW" and
		/// "CalibrationDate"; false, with empty outs, when the file is no PDF, has no form or lacks one of them.
		/// </summary>
		public bool getCalibrationData(string templateFileName, out string serialNumber, out string senseCW, out string senseCCW, out string calibrationDate) {
			Dictionary<string, string> fields = getTextFields(templateFileName);
			if (fields.TryGetValue("SerialNumber", out serialNumber) && serialNumber != null
				&& fields.TryGetValue("SensitivityCW", out senseCW) && senseCW != null
				&& fields.TryGetValue("SensitivityCCW", out senseCCW) && senseCCW != null
				&& fields.TryGetValue("CalibrationDate", out calibrationDate) && calibrationDate != null) {
				return true;
			}
			serialNumber = senseCW = senseCCW = calibrationDate = "";
			return false;
		}

		////////////////////////////////////////////////////////////////

		public bool isEnabled() {
			return true;
		}
	}
}
