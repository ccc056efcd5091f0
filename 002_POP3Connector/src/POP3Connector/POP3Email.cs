using System;

namespace POP3Connector
{
public class POP3Email
{

	#region "Constructor"
	public POP3Email(string vstrRAWHeader)
	{
		mcolPOP3Messages = new POP3MessageCollection();
		mcolPOP3Attachments = new POP3AttachmentCollection();

		mstrRAWHeader = "";
		mstrRAWHeader = vstrRAWHeader;

	}
	#endregion
	#region "Private Members"
	private POP3MessageCollection mcolPOP3Messages;
	private POP3AttachmentCollection mcolPOP3Attachments;
	private string mstrRAWHeader;
	#endregion

	#region "Public Properties"
	public string From {
		get { return POP3Lib.GetRegex("^From:\\s(?<value>.*?)(;|\\n)", mstrRAWHeader).Replace("\n", "").Replace("\r", ""); }
	}

	public string To {
		get { return POP3Lib.GetRegex("^To:\\s(?<value>.*?)(;|\\n)", mstrRAWHeader).Replace("\n", "").Replace("\r", ""); }
	}

	public string Subject {
		get { return POP3Lib.GetRegex("^Subject:\\s(?<value>.*?)(;|\\n)", mstrRAWHeader).Replace("\n", "").Replace("\r", ""); }
	}

	public string Header {
		get { return mstrRAWHeader; }
	}

	public string ContentType {
		get { return POP3Lib.GetContentType(mstrRAWHeader); }
	}

	public string MIMEVersion {
		get { return POP3Lib.GetRegex("^MIME\\-Version:\\s(?<value>.*?)(;|\\n|\\s)", mstrRAWHeader); }
	}

	public string MIMEBoundry {
		get { return POP3Lib.GetMIMEBoundry(mstrRAWHeader); }
	}

	[System.Runtime.CompilerServices.IndexerName("GetEmailBody")]
	public POP3Message this[string vstrContentType] {
		get {
			POP3Message functionReturnValue = default(POP3Message);
			try {
				string strResult = "";
				bool blnFound = false;
				string strContentType = "";

				if (mcolPOP3Messages != null) {
					foreach (POP3Message objPOP3Message in mcolPOP3Messages) {
						if (vstrContentType == objPOP3Message.ContentType) {
							strResult = objPOP3Message.Content;
							blnFound = true;
						} else {

							foreach (POP3Message objAlternative in objPOP3Message.Alternatives) {
								if (vstrContentType == objAlternative.ContentType) {
									strResult = objAlternative.Content;
									blnFound = true;
								}
							}
						}
						if (!blnFound) {
							strResult = objPOP3Message.Content;
							strContentType = objPOP3Message.ContentType;
						}
					}

				}

				if (blnFound) {
					functionReturnValue = new POP3Message("content-type: " + vstrContentType + ";", strResult);
				} else {
					functionReturnValue = new POP3Message("content-type: " + strContentType + ";", strResult);
				}

			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.ToString());
				functionReturnValue = new POP3Message("", "");
			}
			return functionReturnValue;
		}
	}

	public POP3MessageCollection POP3Messages {
		get { return mcolPOP3Messages; }
	}

	public POP3AttachmentCollection POP3Attachments {
		get { return mcolPOP3Attachments; }
	}
	#endregion
			}
}
