using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace POP3Connector
{
public class POP3Connector : POP3Socket
{
	#region "Constructor"
	public POP3Connector(string vstrServer, int vintPort) : base(vstrServer, vintPort)
	{
		mstrAttachmentPath = "";
	}
	#endregion

	#region "Private Members"
	private string mstrAttachmentPath;
	#endregion

	#region "Public Properties"
	//Folder where the attachments of the messages read are saved
	public string AttachmentPath {
		get { return mstrAttachmentPath; }
		set { mstrAttachmentPath = value; }
	}
	#endregion

	#region "Public Methods"
	//Connects to the server and logs in (USER/PASS); throws with the server's -ERR text
	public void Connect(string vstrUsername, string vstrPassword)
	{
		SocketConnect(vstrUsername, vstrPassword);
		try {
			CheckResponse(GetMsg());
			SetMsg("USER " + vstrUsername);
			CheckResponse(GetMsg());
			SetMsg("PASS " + vstrPassword);
			CheckResponse(GetMsg());
		} catch (Exception) {
			SocketClose();
			throw;
		}
		mblnConnected = true;
	}

	//Lists the messages in the mailbox (LIST)
	public POP3MessageListItem[] List()
	{
		List<POP3MessageListItem> colItems = new List<POP3MessageListItem>();
		string strResponse;
		string strMsg;

		SetMsg("LIST");
		strResponse = GetMsg();
		CheckResponse(strResponse);
		while (!strResponse.EndsWith(STRMSGTERMINATOR)) {
			strMsg = GetMsg();
			if (strMsg == "") break;
			strResponse += strMsg;
		}

		string[] arrLines = strResponse.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
		for (int i = 1; i < arrLines.Length; i++) {
			if (arrLines[i] == ".") break;
			string[] arrFields = arrLines[i].Split(' ');
			colItems.Add(new POP3MessageListItem(int.Parse(arrFields[0]), double.Parse(arrFields[1], CultureInfo.InvariantCulture)));
		}
		return colItems.ToArray();
	}

	//Reads a message (RETR); its attachments are saved under AttachmentPath
	public POP3Email GetMessage(int vintMessageId, StreamType venuStreamType)
	{
		string strMessage;
		string strHeader;
		string strBody;

		SetMsg("RETR " + vintMessageId.ToString());
		Stream objStream = GetMsgMemoryStream(venuStreamType);
		if (objStream == null) throw new Exception("Not connected");
		using (StreamReader objStreamReader = new StreamReader(objStream, Encoding.UTF8)) {
			strMessage = objStreamReader.ReadToEnd();
		}
		if (!strMessage.StartsWith(STRLOGINTERMINATOR)) throw new Exception(STRERRORTERMINATOR + " Message " + vintMessageId.ToString() + " could not be read");

		//Drop the "+OK" line and the final ".", undo the dot-stuffing
		strMessage = strMessage.Substring(strMessage.IndexOf("\r\n") + 2);
		if (strMessage.EndsWith(".\r\n")) strMessage = strMessage.Substring(0, strMessage.Length - 3);
		strMessage = ("\r\n" + strMessage).Replace("\r\n..", "\r\n.").Substring(2);

		SplitHeader(strMessage, out strHeader, out strBody);

		POP3Email objPOP3Email = new POP3Email(strHeader);
		ReadParts(objPOP3Email, objPOP3Email.POP3Messages, strHeader, strBody);
		return objPOP3Email;
	}

	//Marks a message to be deleted (DELE); the server deletes it at QUIT
	public void Delete(int vintMessageId)
	{
		SetMsg("DELE " + vintMessageId.ToString());
		CheckResponse(GetMsg());
	}

	//Logs out (QUIT) and closes the connection
	public void Close()
	{
		SocketClose();
		mblnConnected = false;
	}
	#endregion

	#region "Private Methods"
	private void CheckResponse(string vstrResponse)
	{
		if (!vstrResponse.StartsWith(STRLOGINTERMINATOR)) throw new Exception(vstrResponse.Trim());
	}

	//Splits a message or a part at its first blank line
	private void SplitHeader(string vstrText, out string rstrHeader, out string rstrBody)
	{
		int intPos = vstrText.IndexOf("\r\n\r\n");

		if (vstrText.StartsWith("\r\n")) {
			rstrHeader = "";
			rstrBody = vstrText.Substring(2);
		} else if (intPos >= 0) {
			rstrHeader = vstrText.Substring(0, intPos + 2);
			rstrBody = vstrText.Substring(intPos + 4);
		} else {
			rstrHeader = vstrText;
			rstrBody = "";
		}
	}

	//Adds the parts of a body to vcolMessages (a multipart/alternative part's parts go into its Alternatives)
	private void ReadParts(POP3Email vobjPOP3Email, POP3MessageCollection vcolMessages, string vstrHeader, string vstrBody)
	{
		string strBoundry = POP3Lib.GetMIMEBoundry(vstrHeader);

		if (!POP3Lib.GetContentType(vstrHeader).StartsWith("multipart/") || strBoundry == "") {
			vcolMessages.Add(new POP3Message(vstrHeader, vstrBody));
			return;
		}

		string[] arrParts = ("\r\n" + vstrBody).Split(new string[] { "\r\n--" + strBoundry }, StringSplitOptions.None);
		for (int i = 1; i < arrParts.Length; i++) {
			string strPart = arrParts[i];
			string strPartHeader;
			string strPartBody;

			if (strPart.StartsWith("--")) break;
			strPart = strPart.Substring(strPart.IndexOf("\r\n") + 2);
			SplitHeader(strPart, out strPartHeader, out strPartBody);

			string strContentType = POP3Lib.GetContentType(strPartHeader);
			if (strContentType == "multipart/alternative") {
				POP3Message objPOP3Message = new POP3Message(strPartHeader, strPartBody, POP3Lib.GetMIMEBoundry(strPartHeader));
				ReadParts(vobjPOP3Email, objPOP3Message.Alternatives, strPartHeader, strPartBody);
				vcolMessages.Add(objPOP3Message);
			} else if (strContentType.StartsWith("multipart/")) {
				ReadParts(vobjPOP3Email, vcolMessages, strPartHeader, strPartBody);
			} else if (GetAttachmentName(strPartHeader) != "") {
				SaveAttachment(vobjPOP3Email, strPartHeader, strPartBody);
			} else {
				vcolMessages.Add(new POP3Message(strPartHeader, strPartBody, strBoundry));
			}
		}
	}

	private string GetAttachmentName(string vstrHeader)
	{
		string strName = POP3Lib.GetRegex("filename\\s*=\\s*\"?(?<value>[^\";\\r\\n]+)\"?", vstrHeader);

		if (strName == "") strName = POP3Lib.GetRegex("[;\\s]name\\s*=\\s*\"?(?<value>[^\";\\r\\n]+)\"?", vstrHeader);
		return strName.Trim();
	}

	//Decodes an attachment, saves it under AttachmentPath with its file name and lists it in the message's attachments
	private void SaveAttachment(POP3Email vobjPOP3Email, string vstrHeader, string vstrBody)
	{
		string strFilename = Path.GetFileName(GetAttachmentName(vstrHeader));
		byte[] arrContent;

		if (POP3Lib.GetEncodingType(vstrHeader) == "base64") {
			arrContent = POP3Lib.GetBase64EncodedString(vstrBody);
		} else {
			arrContent = Encoding.UTF8.GetBytes(vstrBody);
		}
		File.WriteAllBytes(Path.Combine(mstrAttachmentPath, strFilename), arrContent);
		vobjPOP3Email.POP3Attachments.Add(new POP3Attachment(strFilename));
	}
	#endregion
}
}
