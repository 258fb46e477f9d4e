/*
 * Turns a plain text string into a PDF held in memory with GemBox.Document, setting the library
 * license when each converter is constructed.
 */
using System;
using System.IO;
using System.Text;

namespace pfRandomTextGeneratorSupportLibrary {
	public class TextStringConverter {
		private StringBuilder _msg = new StringBuilder();

		public TextStringConverter () {
			SetLicense ();
		}
		private void SetLicense() {
			GemBox.Document.ComponentInfo.SetLicense ("YOUR-LICENSE-KEY");
		}

		public MemoryStream ToPDFMemoryStream (string textString) {
			MemoryStream pdfStream = new MemoryStream ();

			GemBox.Document.DocumentModel doc = null;

			try {
				doc = new GemBox.Document.DocumentModel ();
				doc.Content.Start.LoadText (textString);
				doc.Save (pdfStream, GemBox.Document.SaveOptions.PdfDefault);
				// Rewinds the stream so the caller reads the PDF from its first byte.
				pdfStream.Position = 0;
			} catch (Exception ex) {
				_msg.Length = 0;
				_msg.Append (ex.Message);
				// The new exception carries only the message text, not the original exception.
				throw new Exception (_msg.ToString ());
			} finally {
				if (doc != null) {
					doc = null;
				}
			}

			// The stream is not disposed here, so the caller owns it.
			return pdfStream;
		}
	}
}
