/*
 * Collects e-mail settings in a modal form and sends a message over SMTP. Dialog copies the ref
 * values into the form's controls, shows the form, and copies them back only on OK. Send takes
 * such values plus server details, builds the MailMessage with attachments given by path, and
 * reports any failure as text instead of throwing.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace ReportLib
{
	public class Email
	{
		#region Dialog

		/// <summary>
		/// Asks the message settings. The ref values seed the form and are written back only when
		/// it closes with OK. aImageFileName is the sheet image shown beside the form.
		/// </summary>
		public static bool Dialog(Form aParentForm, ref string aFrom, ref string aOriginator, ref string aReplyTo, ref bool aConfirmReading, ref MailPriority aPriority, ref string aSubject, ref string aMessage, ref StringCollection aFiles, ref bool aFichPdf, ref bool aFichXlsx, ref bool aImageJpg, string aImageFileName)
		{
			bool vRC = false;

			EmailForm vDialog = new EmailForm(aImageFileName);
			vDialog.Ed_From.Text = aFrom;
			vDialog.Ed_Originator.Text = aOriginator;
			vDialog.Ed_ReplyTo.Text = aReplyTo;
			vDialog.Chk_ConfirmReading.Checked = aConfirmReading;
			// The enum value is used directly as the combo index, so it relies on the item order
			// set in the form.
			vDialog.Cb_Priority.SelectedIndex = (int)aPriority;
			vDialog.Ed_Subject.Text = aSubject;
			vDialog.Ed_Message.Text = aMessage;
			foreach (string _File in aFiles) vDialog.List_Files.Items.Add(_File);
			vDialog.Chk_Pdf.Checked = aFichPdf;
			vDialog.Chk_Xlsx.Checked = aFichXlsx;
			vDialog.Chk_Jpg.Checked = aImageJpg;

			// Cancelling or closing the form leaves every ref value untouched and returns false.
			if (vDialog.ShowDialog(aParentForm) == DialogResult.OK)
			{
				aFrom = vDialog.Ed_From.Text;
				aOriginator = vDialog.Ed_Originator.Text;
				aReplyTo = vDialog.Ed_ReplyTo.Text;
				aConfirmReading = vDialog.Chk_ConfirmReading.Checked;
				aPriority = (MailPriority)vDialog.Cb_Priority.SelectedIndex;
				aSubject = vDialog.Ed_Subject.Text;
				aMessage = vDialog.Ed_Message.Text;
				// The list is replaced, not merged, so files removed in the form disappear from
				// aFiles; aFiles must not be null because the foreach above reads it.
				aFiles.Clear();
				foreach (string _File in vDialog.List_Files.Items) aFiles.Add(_File);
				aFichPdf = vDialog.Chk_Pdf.Checked;
				aFichXlsx = vDialog.Chk_Xlsx.Checked;
				aImageJpg = vDialog.Chk_Jpg.Checked;
				vRC = true;
			}

			// The form is disposed only after its controls have been read.
			vDialog.Dispose();
			return vRC;
		}

		private class EmailForm : Form
		{
			internal TextBox Ed_From = new TextBox();
			internal TextBox Ed_Originator = new TextBox();
			internal TextBox Ed_ReplyTo = new TextBox();
			internal CheckBox Chk_ConfirmReading = new CheckBox();
			internal ComboBox Cb_Priority = new ComboBox();
			internal TextBox Ed_Subject = new TextBox();
			internal TextBox Ed_Message = new TextBox();
			internal ListBox List_Files = new ListBox();
			internal CheckBox Chk_Pdf = new CheckBox();
			internal CheckBox Chk_Xlsx = new CheckBox();
			internal CheckBox Chk_Jpg = new CheckBox();

			/// <summary>
			/// Running vertical position: each AddLine places its row here and moves it down.
			/// </summary>
			private int Top_ = 10;

			internal EmailForm(string aImageFileName)
			{
				Text = "Envoyer par e-mail";
				FormBorderStyle = FormBorderStyle.FixedDialog;
				StartPosition = FormStartPosition.CenterParent;
				MinimizeBox = false;
				MaximizeBox = false;
				ClientSize = new Size(760, 520);

				AddLine("Expéditeur :", Ed_From);
				AddLine("Destinataire :", Ed_Originator);
				AddLine("Répondre à :", Ed_ReplyTo);
				Chk_ConfirmReading.Text = "Accusé de lecture";
				AddLine("", Chk_ConfirmReading);
				Cb_Priority.DropDownStyle = ComboBoxStyle.DropDownList;
				// Same order as MailPriority: Normal, Low, High.
				Cb_Priority.Items.AddRange(new object[] { "Normale", "Basse", "Haute" });
				AddLine("Priorité :", Cb_Priority);
				AddLine("Objet :", Ed_Subject);
				// Multiline is set before Height because a single-line TextBox keeps a height
				// fixed by its font.
				Ed_Message.Multiline = true;
				Ed_Message.ScrollBars = ScrollBars.Vertical;
				Ed_Message.Height = 110;
				AddLine("Message :", Ed_Message);
				List_Files.Height = 70;
				AddLine("Fichiers joints :", List_Files);

				// The file buttons sit on the row after the file list, and the next row starts 35
				// pixels lower.
				Button _Btn_AddFile = new Button() { Text = "Ajouter...", Location = new Point(120, Top_), Width = 90 };
				Button _Btn_DelFile = new Button() { Text = "Retirer", Location = new Point(220, Top_), Width = 90 };
				_Btn_AddFile.Click += new EventHandler(Btn_AddFile_Click);
				_Btn_DelFile.Click += new EventHandler(Btn_DelFile_Click);
				Controls.Add(_Btn_AddFile);
				Controls.Add(_Btn_DelFile);
				Top_ += 35;

				Chk_Pdf.Text = "Fiche (Pdf)";
				Chk_Xlsx.Text = "Fiche (Excel)";
				Chk_Jpg.Text = "Fiche (Image Jpeg)";
				Chk_Pdf.Location = new Point(120, Top_);
				Chk_Xlsx.Location = new Point(240, Top_);
				Chk_Jpg.Location = new Point(360, Top_);
				Chk_Jpg.Width = 150;
				Controls.Add(Chk_Pdf);
				Controls.Add(Chk_Xlsx);
				Controls.Add(Chk_Jpg);

				PictureBox _Preview = new PictureBox() { Location = new Point(530, 10), Size = new Size(220, 300), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
				// Read through a stream: the path may hold backslashes that only the file layer maps.
				if (File.Exists(aImageFileName)) _Preview.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(aImageFileName)));
				Controls.Add(_Preview);

				Button _Btn_Ok = new Button() { Text = "Envoyer", DialogResult = DialogResult.OK, Location = new Point(560, 480), Width = 90 };
				Button _Btn_Cancel = new Button() { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(660, 480), Width = 90 };
				Controls.Add(_Btn_Ok);
				Controls.Add(_Btn_Cancel);
				AcceptButton = _Btn_Ok;
				CancelButton = _Btn_Cancel;
			}

			private void AddLine(string aLabel, Control aCtrl)
			{
				Controls.Add(new Label() { Text = aLabel, Location = new Point(10, Top_ + 3), Width = 105 });
				aCtrl.Location = new Point(120, Top_);
				aCtrl.Width = 400;
				Controls.Add(aCtrl);
				// The next row starts below this control plus an 8-pixel gap; the 110-pixel
				// message box moves Top_ by 118.
				Top_ += aCtrl.Height + 8;
			}

			private void Btn_AddFile_Click(object sender, EventArgs e)
			{
				OpenFileDialog _Dlg = new OpenFileDialog();
				_Dlg.Multiselect = true;
				// Chosen paths are appended, so picking the same file twice lists it twice.
				if (_Dlg.ShowDialog(this) == DialogResult.OK) List_Files.Items.AddRange(_Dlg.FileNames);
				_Dlg.Dispose();
			}

			private void Btn_DelFile_Click(object sender, EventArgs e)
			{
				// Only the selected entry is removed; with nothing selected the click does
				// nothing.
				if (List_Files.SelectedIndex != -1) List_Files.Items.RemoveAt(List_Files.SelectedIndex);
			}
		}

		#endregion Dialog

		#region Send

		/// <summary>
		/// Sends the message to aOriginator (the dialog's recipient), with aCc in copy when given.
		/// Returns false with the error text in aErrorMsg when the server refuses or cannot be reached.
		/// </summary>
		public static bool Send(string aFrom, string aOriginator, string aCc, string aReplyTo, bool aConfirmReading, MailPriority aPriority, string aSubject, string aMessage, string[] aAttachments, string aHost, int aPort, string aUserName, string aPassWord, bool aSsl, ref string aErrorMsg)
		{
			bool _Sent = false;
			try
			{
				// The attachments keep their files open until they are disposed.
				using (MailMessage _Mail = new MailMessage())
				using (_Mail.Attachments)
				{
					_Mail.From = new MailAddress(aFrom);
					_Mail.To.Add(aOriginator);
					// Empty Cc and Reply-To values are skipped; Add parses its string, so a
					// comma-separated list also works.
					if (aCc != string.Empty) _Mail.CC.Add(aCc);
					if (aReplyTo != string.Empty) _Mail.ReplyToList.Add(aReplyTo);
					// Asks the recipient's mail client for a read receipt addressed to the sender.
					if (aConfirmReading) _Mail.Headers.Add("Disposition-Notification-To", aFrom);
					_Mail.Priority = aPriority;
					_Mail.Subject = aSubject;
					_Mail.Body = aMessage;
					// Each attachment opens its file here; a missing file throws into the catch,
					// so nothing is sent.
					foreach (string _FileName in aAttachments) _Mail.Attachments.Add(new Attachment(_FileName));

					SmtpClient _Smtp = new SmtpClient(aHost, aPort);
					_Smtp.EnableSsl = aSsl;
					// Credentials are always set, even when the user name and password are empty.
					_Smtp.Credentials = new NetworkCredential(aUserName, aPassWord);
					_Smtp.Send(_Mail);
					_Sent = true;
				}
			}
			catch (Exception _Ex)
			{
				// Any exception ends here, from a bad address to a server refusal; on success
				// aErrorMsg keeps its earlier value.
				aErrorMsg = _Ex.Message;
			}
			return _Sent;
		}

		#endregion Send
	}
}
