// Stand-in for the maker's ad server (http://ads.example/Adverts/): an ad service, not rebuilt.
// It serves the files of its www folder, on 127.0.0.1 only, to clients that take it as their HTTP proxy
// (HTTP_PROXY=http://127.0.0.1:8080), so the scripts' URLs stay as they are. Usage: AdServer [port]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class AdServer {
	public static string folder = Path.Combine(AppContext.BaseDirectory, "www");

	public static void Main(string[] args) {
		int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
		Start(port);
		Console.WriteLine("ad server on 127.0.0.1:" + port + ", serving " + folder);
		Thread.Sleep(Timeout.Infinite);
	}

	public static void Start(int port) {
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		new Thread(() => Serve(listener)) { IsBackground = true }.Start();
	}

	// one request a connection, in proxy form (GET http://ads.example/Adverts/URL.txt HTTP/1.1) or plain
	private static void Serve(TcpListener listener) {
		while (true) {
			using (TcpClient client = listener.AcceptTcpClient()) {
				NetworkStream stream = client.GetStream();
				StreamReader reader = new StreamReader(stream);
				string[] request = (reader.ReadLine() ?? "").Split(' ');
				while (!string.IsNullOrEmpty(reader.ReadLine())) {
				}
				Uri uri;
				string file = request.Length > 1 && Uri.TryCreate(new Uri("http://ads.example"), request[1], out uri) ? Path.Combine(folder, uri.AbsolutePath.TrimStart('/')) : "";
				byte[] body = File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
				string status = File.Exists(file) ? "200 OK" : "404 Not Found";
				byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				stream.Write(body, 0, body.Length);
			}
		}
	}
}
