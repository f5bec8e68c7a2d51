namespace NetLib
{
	public class Email
	{
		public class Smtp
		{
			public class Server
			{
				/// <summary>
				/// Common outgoing mail host names, for the SMTP host combo.
				/// </summary>
				public static string[] List = new string[] {
					"smtp.orange.fr",
					"smtp.free.fr",
					"smtp.sfr.fr",
					"smtp.bbox.fr",
					"smtp.laposte.net",
					"smtp.gmail.com",
					"smtp.mail.yahoo.com",
					"smtp-mail.outlook.com",
					"smtp.office365.com"
				};
			}
		}
	}
}
