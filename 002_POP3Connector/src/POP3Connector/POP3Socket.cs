using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.VisualBasic;

namespace POP3Connector
{
public class POP3Socket
{
	public enum StreamType { Message, FileStream }
	#region "Variable declaration"
	protected delegate void GetMsgEventEventHandler(string vstrMsg);
	protected System.Net.Sockets.Socket sckSocket;
	protected IPEndPoint enpIPEndPoint;
	protected byte[] arrBuffer;
	protected bool mblnConnected = false;

	protected const string STRLOGINTERMINATOR = "+OK";
	protected const string STRERRORTERMINATOR = "-ERR";
	protected const string STRMSGTERMINATOR = "\r\n.\r\n";
	#endregion

	private GetMsgEventEventHandler GetMsgEventEvent;

	protected event GetMsgEventEventHandler GetMsgEvent {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { GetMsgEventEvent = (GetMsgEventEventHandler)Delegate.Combine(GetMsgEventEvent, value); }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { GetMsgEventEvent = (GetMsgEventEventHandler)Delegate.Remove(GetMsgEventEvent, value); }
	}

	#region "Constructor"
	public POP3Socket(string strAddress, int Port = 110)
	{
		sckSocket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);
		arrBuffer = new byte[2049];
		try {
			if (!(Port <= 0)) {
				if (Microsoft.VisualBasic.Information.IsNumeric(strAddress.Replace(".", ""))) {
					enpIPEndPoint = new IPEndPoint(IPAddress.Parse(strAddress), Port);
				} else {
					enpIPEndPoint = new IPEndPoint(Dns.GetHostByName(strAddress).AddressList[0], Port);
				}
			}
		} catch (Exception ex) {
			System.Diagnostics.Debug.WriteLine(ex.ToString());
			throw (new Exception("Error creating endpoint"));
		}

	}
	#endregion


	protected bool SocketConnect(string Username, string Password)
	{
		try {
			this.sckSocket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);
			sckSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 20000);

			sckSocket.Connect(enpIPEndPoint);

			return true;

		} catch (Exception ex) {
			throw (new Exception((ex.Message)));
		}
	}

	protected void SocketClose()
	{
		if (sckSocket != null) {
			SetMsg("QUIT");
			System.Diagnostics.Debug.WriteLine(GetMsg());

			sckSocket.Close();
			sckSocket = null;
		} else {
			sckSocket = null;
		}
	}

	protected void SetMsg(string strCommand)
	{
		try {
			if (sckSocket.Connected) sckSocket.Send(System.Text.Encoding.UTF8.GetBytes(strCommand + "\r\n"));
		} catch (Exception ex) {
			System.Diagnostics.Debug.WriteLine(ex.ToString());
		}

	}

	protected string GetMsg()
	{
		if (sckSocket.Connected) {
			int iBytes;
			iBytes = sckSocket.Receive(arrBuffer, arrBuffer.Length, SocketFlags.None);
			if (iBytes > 0) {
				GetMsgEventEventHandler evGetMsgEvent = GetMsgEventEvent;
				if (evGetMsgEvent != null)
					evGetMsgEvent(Encoding.ASCII.GetString(arrBuffer, 0, iBytes));
				return (Encoding.ASCII.GetString(arrBuffer, 0, iBytes));
			}
		}
		return ("");
	}

	protected Stream GetMsgMemoryStream(StreamType venuStreamType)
	{
		if (sckSocket.Connected) {
			Stream objStream;
			StreamWriter objStreamWriter;
			int objBytesReceived;
			string strBytes = "";

			if (venuStreamType == POP3Connector.StreamType.FileStream) {
				FileStream a;
				try {
					a = new FileStream("temp.dat", FileMode.Create);
					objStreamWriter = new StreamWriter(a);
				} catch (Exception) {
					a = new FileStream("temp" + DateTime.Now.Minute.ToString() + ".dat", FileMode.Create);
					objStreamWriter = new StreamWriter(a);
				}
				objStream = objStreamWriter.BaseStream;
			} else {
				objStream = new MemoryStream();
				objStreamWriter = new StreamWriter(objStream);
			}

			do {
				objBytesReceived = sckSocket.Receive(arrBuffer, arrBuffer.Length, SocketFlags.None);
				if (objBytesReceived <= 0) break;
				strBytes = Encoding.ASCII.GetString(arrBuffer, 0, objBytesReceived);

				if (strBytes.StartsWith(STRERRORTERMINATOR)) {
					break;
				}
				objStreamWriter.BaseStream.Write(arrBuffer, 0, objBytesReceived);

			} while (!strBytes.EndsWith(STRMSGTERMINATOR));

			objStream.Flush();
			objStream.Position = 0;

			return objStream;
		} else {
			return null;
		}
	}

	protected void DebugToFile(string vstrMsg)
	{
		StreamWriter objStreamWriter = new StreamWriter("debug-socket.txt", true);
		foreach (char c in vstrMsg) {
			objStreamWriter.WriteLine(c + "\t" + Strings.Asc(c));
		}
		objStreamWriter.Close();
	}

}
}
