using System;
using System.Collections.Generic;

namespace CalnoNix.Code.PDF {
	
	/// <summary>
	/// Placeholder generator: reports itself disabled and throws on every data request.
	/// </summary>
	public class PDFGenerator {
		
		public PDFGenerator() {
		}

		////////////////////////////////////////////////////////////////

		public List<string> getFieldNames(string templateFileName) {
			// Callers should check isEnabled first, since this always throws.
			throw new Exception("Internal Error: PDF Interface is not connected!");
		}

		////////////////////////////////////////////////////////////////

		public bool getCalibrationData(string templateFileName, out string serialNumber, out string senseCW, out string senseCCW, out string calibrationDate) {
			throw new Exception("Internal Error: PDF Interface is not connected!");
		}

		////////////////////////////////////////////////////////////////

		public bool isEnabled() {
			// Always false, so callers can hide PDF features instead of hitting the exceptions
			// above.
			return false;
		}
	}
}
