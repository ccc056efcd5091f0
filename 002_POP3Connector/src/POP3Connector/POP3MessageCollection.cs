using System;
using System.Collections;
using System.Security.Cryptography;

namespace POP3Connector
{

public class POP3MessageCollection : CollectionBase
{
	//Gets the index of the internalbject passed in
	#region "Methods for Class"


	//Get the index where Classobject is stored in the collection
	public int IndexOf(POP3Message vobjPOP3Message)
	{
		return this.List.IndexOf(vobjPOP3Message);
	}

	//Add a new Class
	public int Add(POP3Message vobjPOP3Message)
	{
		return this.List.Add(vobjPOP3Message);
	}

	//Remove the given internalbject
	public void Remove(POP3Message vobjPOP3Message)
	{
		List.Remove(vobjPOP3Message);
	}

	//Remove internalbject which matches the given list index
	public void Remove(int vintIndex)
	{
		List.RemoveAt(vintIndex);
	}

	//Gets or sets a internalbject by list index
	public POP3Message this[int vintIndex] {
		get { return (POP3Message)List[vintIndex]; }
		set { List[vintIndex] = value; }
	}
	#endregion

}
}
