/*
 * Sends an HTML email through SMTP settings that are stored as XML in the dbo.ConfigData row
 * tagged EmailConfig. SmtpConfig.CreateFrom turns the attributes of that XML into strings. The
 * stored SMTP password is decrypted through Cryptography, which forwards to the nested TripleDES
 * helper. Attachments arrive as base64 text in AttchmentParams and are decoded into in-memory
 * streams. When the asynchronous send reports a busy or unavailable mailbox, the message is sent
 * again synchronously after a five-second pause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Tornenix;
using Tornenix.Extensions;
using System.IO;
using System.Text;
using System.Reflection;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using Tornenix.Linq;
namespace Tornenix.ERP {
    /// <summary>Descrizione di riepilogo per DranotraMailer</summary>
	public class DranotraMailer {

		/// <summary>
		/// Returns to its caller at the first await and gives back no Task, so the caller cannot
		/// wait for delivery or observe its outcome. The three recipient lists must not be null,
		/// because Count() is called on each of them. If the configured server is empty, nothing is
		/// sent and nothing is reported.
		/// </summary>
		public static async void DranotraMailer_Send(Tornenix.DBM.DataContextBase dc, List<string> recipient, List<string> ccRecipient, List<string> ccnRecipient, string subject, string body, string password = null, List<AttchmentParams> attachmentList = null) {
			// CreateFrom parses the returned text directly, so the EmailConfig row must exist and
			// must hold well-formed XML.
			var smtp = SmtpConfig.CreateFrom(dc.ExecuteQuery<string>("Select DataXML From dbo.ConfigData Where DataTAG = 'EmailConfig'").FirstOrDefault());

			if (!string.IsNullOrEmpty(smtp.Server)) {
				var pwd = "";
				if (!smtp.Password.IsNullOrEmpty()) pwd = Cryptography.DecryptString(smtp.Password, "");
				var mySmtpClient = new SmtpClient(smtp.Server);
				// set smtp-client with basicAuthentication
				mySmtpClient.UseDefaultCredentials = false;
				// int.Parse throws when the port attribute is missing or is not numeric.
				mySmtpClient.Port = int.Parse(smtp.Port);

				// SSL is switched on when the port is exactly "587" or when the security
				// attribute is set to anything other than "0" or "none".
				if (smtp.Port == "587") mySmtpClient.EnableSsl = true;
				// For example, port 465 with security="None" leaves SSL off, while security="1"
				// turns it on for any port.
				if (!string.IsNullOrEmpty(smtp.Security) && smtp.Security != "0" && !string.Equals(smtp.Security, "none", StringComparison.OrdinalIgnoreCase)) mySmtpClient.EnableSsl = true;

				// A missing authn attribute yields null, and null is also not "0", so in that case
				// credentials are still attached.
				if (smtp.Authn != "0") {
					var basicAuthenticationInfo =
						   new System.Net.NetworkCredential(smtp.UserName, pwd);
					mySmtpClient.Credentials = basicAuthenticationInfo;
				}


				// add from,to mailaddresses
				MailMessage myMail = new MailMessage();
				// MailAddress throws if the from attribute is missing or is not a valid address.
				myMail.From = new MailAddress(smtp.From);
				if (recipient.Count() > 0) {
					foreach (var item in recipient) {
						// MailAddressCollection.Add parses the string, so an entry can hold
						// several comma-separated addresses.
						myMail.To.Add(item);
					}
				}
				if (ccRecipient.Count() > 0) {
					foreach (var item in ccRecipient) {
						myMail.CC.Add(item);
					}
				}
				if (ccnRecipient.Count() > 0) {
					foreach (var item in ccnRecipient) {
						myMail.Bcc.Add(item);
					}
				}
				// Replies are directed back to the configured sender address.
				MailAddress ReplyTo = new MailAddress(smtp.From);
				myMail.ReplyToList.Add(ReplyTo);

				// set subject and encoding
				myMail.Subject = subject;
				myMail.SubjectEncoding = System.Text.Encoding.UTF8;
				// set body-message and encoding
				myMail.Body = body;
				myMail.BodyEncoding = System.Text.Encoding.UTF8;
				// text or html
				myMail.IsBodyHtml = true;
				//Se sono presenti allegati
				if (attachmentList != null) {
					if (attachmentList.Count() > 0) {
						foreach (var item in attachmentList) {
							// FileContent must be valid base64; otherwise Convert throws a
							// FormatException before anything is sent.
							byte[] bytes = Convert.FromBase64String(item.FileContent);
							System.IO.MemoryStream ms = new System.IO.MemoryStream();
							ms.Write(bytes, 0, bytes.Length);
							// The stream is rewound because Write leaves the position at the end.
							// Without the rewind, the attachment would be read from there and come
							// out empty.
							ms.Seek(0, System.IO.SeekOrigin.Begin);
							myMail.Attachments.Add(new Attachment(ms, item.FileName));
						}
					}
				}
				try {
					await mySmtpClient.SendMailAsync(myMail);
				}
				catch (SmtpFailedRecipientsException ex) {
					// Each inner exception describes one recipient that failed, so the busy or
					// unavailable check runs once for each of them.
					for (int i = 0; i < ex.InnerExceptions.Length; i++) {
						SmtpStatusCode status = ex.InnerExceptions[i].StatusCode;
						if (status == SmtpStatusCode.MailboxBusy ||
							status == SmtpStatusCode.MailboxUnavailable) {
							Console.WriteLine("Delivery failed - retrying in 5 seconds.");
							System.Threading.Thread.Sleep(5000);
							// Send transmits the whole message to every address again, once for
							// each matching failed recipient. An exception thrown by this call is
							// not caught here.
							mySmtpClient.Send(myMail);
						}
						else {
							Console.WriteLine("Failed to deliver message to {0}",
								ex.InnerExceptions[i].FailedRecipient);
						}
					}
				}

			}
		}

		/// <summary>
		/// Every overload converts its string inputs to UTF-8 bytes, or base64-decodes its
		/// ciphertext, and then funnels into EncryptBytesToBytes or DecryptBytesToBytes. The
		/// string-returning encrypt forms base64-encode their result.
		/// </summary>
		internal static class TripleDES {
			private static readonly Encoding encoding = new UTF8Encoding();

			internal static string EncryptStringToString(string msg, string pwd) {
				return Convert.ToBase64String(EncryptBytesToBytes(encoding.GetBytes(msg), encoding.GetBytes(pwd)));
			}
			internal static string EncryptStringToString(string msg, byte[] pwd) {
				return Convert.ToBase64String(EncryptBytesToBytes(encoding.GetBytes(msg), pwd));
			}

			internal static byte[] EncryptStringToBytes(string msg, string pwd) {
				return EncryptBytesToBytes(encoding.GetBytes(msg), encoding.GetBytes(pwd));
			}
			internal static byte[] EncryptStringToBytes(string msg, byte[] pwd) {
				return EncryptBytesToBytes(encoding.GetBytes(msg), pwd);
			}


			internal static string EncryptBytesToString(byte[] msg, string pwd) {
				return Convert.ToBase64String(EncryptBytesToBytes(msg, encoding.GetBytes(pwd)));
			}
			internal static string EncryptBytesToString(byte[] msg, byte[] pwd) {
				return Convert.ToBase64String(EncryptBytesToBytes(msg, pwd));
			}

			internal static byte[] EncryptBytesToBytes(byte[] msg, string pwd) {
				return EncryptBytesToBytes(msg, encoding.GetBytes(pwd));
			}
			internal static byte[] EncryptBytesToBytes(byte[] msg, byte[] pwd) {
				using (var md5Hash = new System.Security.Cryptography.MD5CryptoServiceProvider())
				using (var tdesAlg = new System.Security.Cryptography.TripleDESCryptoServiceProvider()) {
					tdesAlg.Mode = System.Security.Cryptography.CipherMode.ECB;
					tdesAlg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
					// MD5 yields 16 bytes, which TripleDES accepts as a two-part key. Any
					// password, of any length, therefore maps to a valid key.
					tdesAlg.Key = md5Hash.ComputeHash(pwd);
					using (var encryptor = tdesAlg.CreateEncryptor()) {
						// PKCS7 pads to the 8-byte block size. A 5-byte message encrypts to 8
						// bytes, and an 8-byte message encrypts to 16 bytes.
						return encryptor.TransformFinalBlock(msg, 0, msg.Length);
					}
				}
			}


			internal static string DecryptStringToString(string msg, string pwd) {
				// The base64-decoded ciphertext must be a multiple of 8 bytes long, and the same
				// password text must be used as at encryption.
				return encoding.GetString(DecryptBytesToBytes(Convert.FromBase64String(msg), encoding.GetBytes(pwd)));
			}
			internal static string DecryptStringToString(string msg, byte[] pwd) {
				return encoding.GetString(DecryptBytesToBytes(Convert.FromBase64String(msg), pwd));
			}

			internal static byte[] DecryptStringToBytes(string msg, string pwd) {
				return DecryptBytesToBytes(Convert.FromBase64String(msg), encoding.GetBytes(pwd));
			}
			internal static byte[] DecryptStringToBytes(string msg, byte[] pwd) {
				return DecryptBytesToBytes(Convert.FromBase64String(msg), pwd);
			}


			internal static string DecryptBytesToString(byte[] msg, string pwd) {
				return encoding.GetString(DecryptBytesToBytes(msg, encoding.GetBytes(pwd)));
			}
			internal static string DecryptBytesToString(byte[] msg, byte[] pwd) {
				return encoding.GetString(DecryptBytesToBytes(msg, pwd));
			}

			internal static byte[] DecryptBytesToBytes(byte[] msg, string pwd) {
				return DecryptBytesToBytes(msg, encoding.GetBytes(pwd));
			}
			internal static byte[] DecryptBytesToBytes(byte[] msg, byte[] pwd) {
				using (var md5Hash = new System.Security.Cryptography.MD5CryptoServiceProvider())
				using (var tdesAlg = new System.Security.Cryptography.TripleDESCryptoServiceProvider()) {
					tdesAlg.Mode = System.Security.Cryptography.CipherMode.ECB;
					tdesAlg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
					tdesAlg.Key = md5Hash.ComputeHash(pwd);
					using (var decryptor = tdesAlg.CreateDecryptor()) {
						return decryptor.TransformFinalBlock(msg, 0, msg.Length);
					}
				}
			}
		}
		/// <summary>
		/// Public entry point for string-to-string encryption and decryption. It exposes the
		/// internal TripleDES helper to code outside this class, with base64 as the ciphertext
		/// format.
		/// </summary>
		[System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true, StripAfterObfuscation = false)]
		public static class Cryptography {

			public static string EncryptString(string toEncryt, string password) {
				return TripleDES.EncryptStringToString(toEncryt, password);
			}

			public static string DecryptString(string toDecryt, string password) {
				return TripleDES.DecryptStringToString(toDecryt, password);
			}
		}

		/// <summary>
		/// Holds the raw attribute values as strings. The private setters mean that only CreateFrom
		/// fills them.
		/// </summary>
		public class SmtpConfig {
			public string Mode { get; private set; }
			public string Server { get; private set; }
			public string Port { get; private set; }
			public string Timeout { get; private set; }
			public string Security { get; private set; }
			public string Authn { get; private set; }
			public string UserName { get; private set; }
			public string Password { get; private set; }
			public string From { get; private set; }
			public string Tobcc { get; private set; }
			public bool Users_Address { get; private set; }
			public bool Users_AuthN { get; private set; }


			public static SmtpConfig CreateFrom(string xml) {
				// Descendants matches smtpconfig elements at any depth. Each property takes its
				// attribute from the first element, in document order, that carries it, so with
				// several elements the values can come from different ones. A missing attribute
				// gives null.
				var smtpData = XDocument.Parse(xml).Descendants("smtpconfig");
				return new SmtpConfig() {
					Mode = smtpData.Attributes("mode").FirstOrDefault()?.Value,
					Server = smtpData.Attributes("server").FirstOrDefault()?.Value,
					Port = smtpData.Attributes("port").FirstOrDefault()?.Value,
					Timeout = smtpData.Attributes("timeout").FirstOrDefault()?.Value,
					Security = smtpData.Attributes("security").FirstOrDefault()?.Value,
					Authn = smtpData.Attributes("authn").FirstOrDefault()?.Value,
					UserName = smtpData.Attributes("username").FirstOrDefault()?.Value,
					Password = smtpData.Attributes("password").FirstOrDefault()?.Value,
					From = smtpData.Attributes("from").FirstOrDefault()?.Value,
					Tobcc = smtpData.Attributes("tobcc").FirstOrDefault()?.Value,
					Users_Address = System.Boolean.Parse(smtpData.Attributes("users_address").FirstOrDefault()?.Value ?? "false"),
					Users_AuthN = System.Boolean.Parse(smtpData.Attributes("users_authn").FirstOrDefault()?.Value ?? "false")
				};
			}
		}
		/// <summary>
		/// FileContent carries the file bytes as base64 text, and FileName becomes the attachment
		/// name.
		/// </summary>
		public class AttchmentParams {
			public string FileContent { get; set; }
			public string FileName { get; set; }
			public int FileSize { get; set; }
		}

	}

}
