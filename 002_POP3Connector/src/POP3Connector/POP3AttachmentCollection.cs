using System;
using System.Collections;

namespace POP3Connector
{

public class POP3AttachmentCollection : CollectionBase
{
	#region "Methods for Class"

	//Add a new attachment
	public int Add(POP3Attachment vobjPOP3Attachment)
	{
		return this.List.Add(vobjPOP3Attachment);
	}

	//Gets or sets an attachment by list index
	public POP3Attachment this[int vintIndex] {
		get { return (POP3Attachment)List[vintIndex]; }
		set { List[vintIndex] = value; }
	}
	#endregion

}
}
