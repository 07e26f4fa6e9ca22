// Stand-in for the real-time multiplayer platform (a game's match service: invitations, the connection between two players, message delivery) under MultiplayerController. Two copies of the game on this machine meet over TCP on 127.0.0.1, port PENALTY_MP_PORT (default 17555): the first copy listens, the other connects. Each frame on the wire is one UTF-8 line: "I<name>" an invitation from that player, "A<name>" accepted by that player, "D" declined, "M<data>" a game message; closing the connection is leaving. What arrives is delivered, in order, at the start of the engine's frames.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using UnityEngine;

public static class RealtimePlatform
{
	/// <summary>This player's name as the other one sees it: setting PENALTY_MP_NAME.</summary>
	public static readonly string playerName = Environment.GetEnvironmentVariable("PENALTY_MP_NAME") ?? "Player " + Environment.ProcessId;
	static readonly int port = int.Parse(Environment.GetEnvironmentVariable("PENALTY_MP_PORT") ?? "17555");

	/// <summary>This player's invitation has gone out.</summary>
	public static event Action InvitationSent = delegate { };
	public static event Action<string> InvitationReceived = delegate { };
	public static event Action<string> InvitationAccepted = delegate { };
	public static event Action InvitationDeclined = delegate { };
	public static event Action<byte[]> DataReceived = delegate { };
	/// <summary>The other player closed the connection or quit.</summary>
	public static event Action Disconnected = delegate { };

	static TcpListener listener;
	static Socket peer;
	static readonly List<byte> received = new List<byte>();
	static readonly byte[] buffer = new byte[4096];

	static RealtimePlatform()
	{
		Listen();
		Engine.FrameStarted += Poll;
	}

	/// <summary>The platform's invite screen: invites the other copy of the game.</summary>
	public static void Invite()
	{
		Link();
		if (Write('I', Encoding.UTF8.GetBytes(playerName))) Run(delegate { InvitationSent(); });
		else Debug.Log("Nobody to invite: the other player is not online");
	}

	public static void Accept() { Write('A', Encoding.UTF8.GetBytes(playerName)); }
	public static void Decline() { Write('D', new byte[0]); }
	/// <summary>Sends a game message (it must not hold a newline).</summary>
	public static void Send(byte[] data) { Write('M', data); }

	/// <summary>Closes the connection; the other player sees it close.</summary>
	public static void Leave()
	{
		if (peer == null) return;
		// Unread data is read away first: closing on it would reset the connection instead.
		try {
			while (peer.Available > 0) peer.Receive(buffer);
			peer.Shutdown(SocketShutdown.Both);
		}
		catch (SocketException) { } // the other side has gone already
		Drop();
	}

	static bool Write(char kind, byte[] data)
	{
		if (peer == null) return false;
		byte[] frame = new byte[data.Length + 2];
		frame[0] = (byte)kind;
		data.CopyTo(frame, 1);
		frame[frame.Length - 1] = (byte)'\n';
		try { peer.Send(frame); return true; }
		catch (SocketException) { return false; } // gone: the next poll sees the close
	}

	static void Poll()
	{
		Link();
		while (peer != null && peer.Poll(0, SelectMode.SelectRead)) {
			int n;
			try { n = peer.Receive(buffer); }
			catch (SocketException) { n = 0; }
			if (n == 0) {
				Drop();
				Run(delegate { Disconnected(); });
				return;
			}
			for (int i = 0; i < n; i++) received.Add(buffer[i]);
			int end;
			// A handler may leave, which drops what is still unread.
			while (peer != null && (end = received.IndexOf((byte)'\n')) >= 0) {
				byte[] line = received.GetRange(1, end - 1).ToArray();
				char kind = (char)received[0];
				received.RemoveRange(0, end + 1);
				string text = Encoding.UTF8.GetString(line);
				switch (kind) {
				case 'I': Run(delegate { InvitationReceived(text); }); break;
				case 'A': Run(delegate { InvitationAccepted(text); }); break;
				case 'D': Run(delegate { InvitationDeclined(); }); break;
				case 'M': Run(delegate { DataReceived(line); }); break;
				}
			}
		}
	}

	/// <summary>
	/// Opens the connection when there is none: the listening copy takes a waiting caller; the other
	/// calls, and listens itself if nobody answers.
	/// </summary>
	static void Link()
	{
		if (peer != null) return;
		if (listener != null) {
			if (listener.Pending()) peer = listener.AcceptSocket();
			// Each message goes out at once, not held back to join the next (Nagle's wait).
			if (peer != null) peer.NoDelay = true;
			return;
		}
		Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		s.NoDelay = true;
		try { s.Connect(IPAddress.Loopback, port); peer = s; }
		catch (SocketException) { s.Close(); Listen(); }
	}

	static void Listen()
	{
		TcpListener l = new TcpListener(IPAddress.Loopback, port);
		try { l.Start(); listener = l; }
		catch (SocketException) { l.Stop(); } // another copy listens: this one calls it
	}

	static void Drop()
	{
		peer.Close();
		peer = null;
		received.Clear();
	}

	/// <summary>As the engine does with the game's callbacks: an exception is logged and play goes on.</summary>
	static void Run(Action call)
	{
		try { call(); }
		catch (Exception e) {
			Engine.Errors.Add(e);
			Debug.LogError(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}
	}
}
