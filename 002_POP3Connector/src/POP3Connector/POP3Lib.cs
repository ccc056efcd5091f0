using System;
using System.Text.RegularExpressions;

namespace POP3Connector
{
public class POP3Lib
{
	#region "Public Methods"

	//Returns the "value" group of the first match of vstrPattern in vstrText ("" when nothing matches)
	public static string GetRegex(string vstrPattern, string vstrText)
	{
		Match objMatch = Regex.Match(vstrText, vstrPattern, RegexOptions.Multiline | RegexOptions.IgnoreCase);

		if (objMatch.Success) {
			return objMatch.Groups["value"].Value;
		} else {
			return "";
		}
	}

	//Returns the bare content type of a header (e.g. "text/plain"), in lower case
	public static string GetContentType(string vstrHeader)
	{
		return GetRegex("^Content-Type:\\s*(?<value>[^;\\s]+)", vstrHeader).ToLower();
	}

	//Returns the MIME boundary of a header, without quotes
	public static string GetMIMEBoundry(string vstrHeader)
	{
		return GetRegex("boundary=\\s*\"?(?<value>[^\";\\r\\n]+)\"?", vstrHeader);
	}

	//Returns the Content-Transfer-Encoding of a header, in lower case
	public static string GetEncodingType(string vstrHeader)
	{
		return GetRegex("^Content-Transfer-Encoding:\\s*(?<value>[^;\\s]+)", vstrHeader).ToLower();
	}

	//Decodes a base64 text into its bytes
	public static byte[] GetBase64EncodedString(string vstrText)
	{
		return Convert.FromBase64String(Regex.Replace(vstrText, "\\s", ""));
	}
	#endregion
}
}
