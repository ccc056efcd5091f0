namespace POP3Connector
{
public class POP3Attachment
{
	#region "Constructor"
	public POP3Attachment(string vstrFilename)
	{
		mstrFilename = vstrFilename;
	}
	#endregion

	#region "Private Members"
	private string mstrFilename;
	#endregion

	#region "Public Properties"
	public string Filename {
		get { return mstrFilename; }
	}
	#endregion
}
}
