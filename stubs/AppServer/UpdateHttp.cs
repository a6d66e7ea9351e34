// The application-server stand-in written for this project: a small static-file HTTP answer for
// the update folder the program asks for at start (".../Download/UpdateOptionLog.txt"). It shares the
// TCP port: a connection that starts with "GET " is HTTP (as a length prefix it would be ~540 MB).
using System;
using System.IO;
using System.Text;

namespace PrivoVik.AppServer
{
	public static class UpdateHttp
	{
		public static bool IsGet(byte[] head)
		{
			return head[0] == 'G' && head[1] == 'E' && head[2] == 'T' && head[3] == ' ';
		}

		/// <summary>Answers one GET of ".../&lt;file&gt;" (the last path segment) from the folder; 404 when absent.</summary>
		public static void Answer(Stream stream, string folder)
		{
			StringBuilder line = new StringBuilder("GET ");
			int b, last = -1;
			string path = null;
			// request line, then headers up to the blank line
			while ((b = stream.ReadByte()) >= 0)
			{
				if (b == '\n')
				{
					if (path == null) path = line.ToString().Trim();
					else if (last == '\n' || line.ToString().Trim().Length == 0) break;
					line.Length = 0;
				}
				else if (b != '\r') line.Append((char)b);
				if (b != '\r') last = b;
			}
			string[] parts = (path ?? "").Split(' ');
			string name = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Split('?')[0]) : "";
			name = name.Substring(name.LastIndexOf('/') + 1);
			string file = Path.Combine(folder, name);
			byte[] body;
			string status;
			if (name.Length > 0 && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && name != ".." && File.Exists(file))
			{
				body = File.ReadAllBytes(file);
				status = "200 OK";
			}
			else
			{
				body = Encoding.ASCII.GetBytes("Not found");
				status = "404 Not Found";
			}
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + "\r\nContent-Type: application/octet-stream\r\nContent-Length: "
				+ body.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(head, 0, head.Length);
			stream.Write(body, 0, body.Length);
			stream.Flush();
		}
	}
}
