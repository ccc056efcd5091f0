namespace POP3Connector
{
public class POP3MessageListItem
{
	#region "Constructor"

	public POP3MessageListItem(int vintMessageId, double vdblSize)
	{
		mintMessageId = vintMessageId;
		mdblSize = vdblSize;
	}
	#endregion

	#region "Private Members"
	private int mintMessageId;

	private double mdblSize;
	#endregion	

#region "Public Properties"

	public int MessageId {
		get { return mintMessageId; }
	}

	public double Size {
		get { return mdblSize; }
	}
#endregion
}
}
