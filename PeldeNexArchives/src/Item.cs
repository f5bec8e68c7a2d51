/*
 * Static helpers for archive item records. Delete removes an ITEM row, its PDF, image and file
 * documents, and its event-journal entries. Two update methods detach items from deleted
 * categories or locations. GetDesignation builds display text for an item. SendByEmail generates
 * report files for one item in the temp folder, lets the user pick attachments in a dialog, and
 * sends them with SMTP settings stored for the current file. The conditions built in Delete and
 * the two update methods are limited to AppData.Id_File.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Net.Mime;
using System.Net.Mail;
using System.Collections.Specialized;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


using AppLib;
using CommonForm;
using CommonLib;
using CommonLib.Messages;
using DataBaseLib;
using MiscCtrl;
using ReportLib;
using XmlLib;


namespace PeldeNex.Archives
{
	public partial class Item
	{
		/// <summary>
		/// Marked new because it hides object.ToString by name. It is called statically as
		/// Item.ToString(), and Duplicate uses the returned "Item" as the CodeCounter key.
		/// </summary>
		public static new String ToString()
		{
			return "Item";
		}

		/// <summary>
		/// Passed with an item id to Ged_Pdf, Ged_Images and Ged_Files so they address this
		/// record's documents. Delete and Duplicate must pass the same value or they will miss the
		/// documents.
		/// </summary>
		public static int Tag()
		{
			return 1;
		}

		/// <summary>
		/// The steps run in sequence: the ITEM row, then the three document stores, then the
		/// journal rows whose Id_Ref matches the id inside the current file.
		/// </summary>
		public static void Delete(int _Id)
		{
			// Suppression de l'enregistrement
			DB.Command.DeleteRecord("ITEM", _Id);

			// suppression des fichiers
			Ged_Pdf.Delete(_Id, Item.Tag());
			Ged_Images.Delete(_Id, Item.Tag());
			Ged_Files.Delete(_Id, Item.Tag());

			// Mise à jour du journal des événements
			DataBaseLib.DB.Command.Delete(
				"EVENTJOURNAL",
				"Id_File=" + AppData.Id_File.ToString() + " AND Id_Ref=" + _Id.ToString());

		}

		public static void UpdateDeletedCategories(List<int> aDelIdList)
		{
			// An empty list is skipped entirely, which keeps "AND ()" out of the SQL.
			if (aDelIdList.Count > 0)
			{
				string _Condition = String.Empty;
				for (int i = 0; i <= aDelIdList.Count - 1; i++)
					_Condition += (_Condition != String.Empty ? " OR " : "") + "Id_Category=" + aDelIdList[i].ToString();
				// Affected items get -1, the same value the import gives Id_Category when no
				// category is set.
				DB.Command.ExecuteNonQuery(
					"UPDATE [ITEM]" +
					" SET [Id_Category]=-1" +
					" WHERE Id_File=" + AppData.Id_File.ToString() +
					" AND (" + _Condition + ")");
			}
		}

		public static void UpdateDeletedLocations(List<int> aDelIdList)
		{
			// Same pattern as UpdateDeletedCategories, applied to Id_Location.
			if (aDelIdList.Count > 0)
			{
				string _Condition = String.Empty;
				for (int i = 0; i <= aDelIdList.Count - 1; i++)
					_Condition += (_Condition != String.Empty ? " OR " : "") + "Id_Location=" + aDelIdList[i].ToString();
				DB.Command.ExecuteNonQuery(
					"UPDATE [ITEM]" +
					" SET [Id_Location]=-1" +
					" WHERE Id_File=" + AppData.Id_File.ToString() +
					" AND (" + _Condition + ")");
			}
		}

		/// <summary>
		/// Returns true only when the SMTP settings were complete and Email.Send reported success.
		/// It returns false if the dialog is cancelled.
		/// </summary>
		public static bool SendByEmail(int aId, Form aParentForm)
		{
			bool _Done = false;

			CommonLib.Messages.Wait _Wait = new Wait("Préparation du message ...", aParentForm);

			// Preparation des fichiers à attacher
			string _TmpDir = Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

			// The JPG sheet is built before the dialog opens because the dialog receives its full
			// path. Fich returns a base name, so the extension is appended here.
			string _ImageFileName
				= Reports.Item.Fich(aId, _TmpDir, Export.Format.Image, false) + ".jpg";

			// The wait window is closed before the modal email dialog opens.
			_Wait.Hide();
			_Wait.Dispose();

			// Mail presetting
			string _From = "sender@mail.example";
			string _Originator = "originator@mail.example";
			string _ReplyTo = "";
			bool _ConfimReading = true;
			MailPriority _Priority = MailPriority.Normal;
			string _Subject = "Fiche d'un bien (" + Item.GetDesignation(aId) + ")";
			string _Message = "";

			// These are the initial attachment choices, PDF on and Excel and JPG off. The dialog
			// can change them through ref.
			bool _FicheFichPdf = true;
			bool _FicheFichXlsx = false;
			bool _FicheImageJpg = false;
			StringCollection _Files = new StringCollection();

			if (ReportLib.Email.Dialog(aParentForm, ref _From, ref _Originator, ref _ReplyTo, ref _ConfimReading, ref _Priority, ref _Subject, ref _Message, ref _Files, ref _FicheFichPdf, ref _FicheFichXlsx, ref _FicheImageJpg, _TmpDir + _ImageFileName))
			{
				// Création d'une fenêtre d'attente
				_Wait = new Wait("Envoie du message ...", aParentForm);

				// Files preparation
				List<string> _Attachments = new List<string>();

				// multipage documents
				string _MultiPageDocFileName = string.Empty;
				if (_FicheFichPdf)
				{
					// Each attachment is joined to _TmpDir, which AddAntiSlashAtEndPath ends with
					// a backslash.
					_MultiPageDocFileName = Reports.Item.Fich(aId, _TmpDir, Export.Format.Pdf, false) + ".pdf";
					_Attachments.Add(_TmpDir + _MultiPageDocFileName);
				}

				// excel document
				string _ExcelFileName = string.Empty;
				if (_FicheFichXlsx)
				{
					_ExcelFileName = Reports.Item.Fich(aId, _TmpDir, Export.Format.Excel, false) + ".xlsx";
					_Attachments.Add(_TmpDir + _ExcelFileName);
				}
				// image document
				if (_FicheImageJpg)
				{
					// The image produced before the dialog is reused rather than generated again.
					_Attachments.Add(_TmpDir + _ImageFileName);
				}
				// others files
				if (_Files.Count > 0)
				{
					foreach (string _FileName in _Files)
						_Attachments.Add(_FileName);
				}

				// Sending message ...
				string _OutSmtpServer = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
				// If no value is stored, the port falls back to 25 and SSL to false.
				int _OutSmtpPort = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
				string _UserName = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
				string _PassWord = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
				bool _Ssl = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

				string _SmtpErrorMsg = "";

				bool _Sent = false;

				// Sending is attempted only when the host, user name and password are all
				// non-empty.
				if (_OutSmtpServer != string.Empty && _UserName != string.Empty && _PassWord != string.Empty)
				{
					_Sent = Email.Send(_From, _Originator, "", _ReplyTo, _ConfimReading, _Priority, _Subject, _Message, _Attachments.ToArray(), _OutSmtpServer, _OutSmtpPort, _UserName, _PassWord, _Ssl, ref _SmtpErrorMsg);
				}

				_Wait.Hide();
				_Wait.Dispose();

				// Any SMTP error text is shown before the missing-settings check below.
				if (_SmtpErrorMsg != "")
					MessageBox.Show(_SmtpErrorMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

				// When settings are missing, the user can open the "internet_smtp" property page.
				// _Done stays false in that case.
				if (
						_OutSmtpServer == string.Empty ||
						_UserName == string.Empty ||
						_PassWord == string.Empty)
				{
					if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?", "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
					{
						Dialog.EnterProperties.Show("internet_smtp");
					}
				}
				else if (_Sent)
				{
					_Done = true;
					MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			return _Done;
		}

		/// <summary>
		/// Example: code "A12" and title "Vase" give "A12 - Vase". With an empty code the separator
		/// is omitted and the result is just "Vase".
		/// </summary>
		public static string GetDesignation(int aId)
		{
			string _Str = DataBaseLib.DB.Direct.GetField("ITEM", "Code", aId).ToString();
			if (_Str != string.Empty) _Str += " - ";
			_Str += DataBaseLib.DB.Direct.GetField("ITEM", "Title", aId).ToString();

			return _Str;
		}

		/// <summary>
		/// Example: ("A12","Vase","Ming","") gives "A12 - Vase (Ming)". ("","","X","Y") gives
		/// "Désignation inconnue (X - Y)". The parentheses appear only when brand or model is
		/// non-empty.
		/// </summary>
		public static string GetDesignation(string aCode, string aTitle, string aBrand, string aModel)
		{
			string _Str = aCode;
			if (_Str != string.Empty) _Str += " - ";
			if (aTitle != "") _Str += aTitle; else _Str += "Désignation inconnue";
			if (aBrand != "" || aModel != "") _Str += " (";
			if (aBrand != "") _Str += aBrand;
			if (aBrand != "" && aModel != "") _Str += " - ";
			if (aModel != "") _Str += aModel;
			if (aBrand != "" || aModel != "") _Str += ")";

			return _Str;
		}
	}
}
