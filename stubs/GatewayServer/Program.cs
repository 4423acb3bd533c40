// Stand-in for the remote SMS/MMS gateway server that the client talks to (the real one cannot be had).
// It listens on 127.0.0.1 at the port given on the command line and answers the requests that
// src/Business/IXLETORMessageByte.cs builds, in the reply layout src/Business/IXLETORServerResponse.cs
// reads: a 12-byte header (total length, command id | 0x80000000, status) and a body.
// State lives in the files of the data folder (second argument, default ./data): accounts.txt,
// notices.txt, agent.txt, inbound.txt. Balances and password changes are written back to accounts.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EVVIZO.Business;

class GatewayServer
{
    class Account { public string Name, Digest; public long Sms, Mms; }

    static string dataDir;
    static readonly object sync = new object();
    static Dictionary<string, Account> accounts = new Dictionary<string, Account>();

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        dataDir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        foreach (string line in Lines("accounts.txt"))
        {
            string[] f = line.Split(',');
            accounts[f[0]] = new Account { Name = f[0], Digest = f[1], Sms = long.Parse(f[2]), Mms = long.Parse(f[3]) };
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("gateway stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static IEnumerable<string> Lines(string file)
    {
        string path = Path.Combine(dataDir, file);
        return File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8).Where(l => l.Trim() != "" && !l.StartsWith("#")) : new string[0];
    }

    static void SaveAccounts()
    {
        File.WriteAllLines(Path.Combine(dataDir, "accounts.txt"),
            new[] { "# account,password digest (MD5 hex of the password),SMS balance,MMS balance" }
            .Concat(accounts.Values.Select(a => a.Name + "," + a.Digest + "," + a.Sms + "," + a.Mms)), Encoding.UTF8);
    }

    static void Serve(TcpClient client)
    {
        try
        {
            using (client)
            {
                NetworkStream ns = client.GetStream();
                byte[] len = Read(ns, 4);
                long total = U32(len, 0);
                if (total < 13 || total > 16 * 1024 * 1024) return;
                byte[] req = new byte[total];
                Array.Copy(len, req, 4);
                Array.Copy(Read(ns, (int)total - 4), 0, req, 4, total - 4);
                byte[] reply;
                lock (sync)
                {
                    reply = Handle(req);
                }
                ns.Write(reply, 0, reply.Length);
            }
        }
        catch (IOException)
        {
        }
    }

    static byte[] Read(NetworkStream ns, int n)
    {
        byte[] buf = new byte[n];
        for (int got = 0; got < n;)
        {
            int r = ns.Read(buf, got, n - got);
            if (r == 0) throw new IOException("closed");
            got += r;
        }
        return buf;
    }

    static long U32(byte[] b, int at)
    {
        return ((long)b[at] << 24) | ((long)b[at + 1] << 16) | ((long)b[at + 2] << 8) | b[at + 3];
    }

    static void PutU32(byte[] b, int at, long v)
    {
        b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
    }

    static string Text(byte[] b, int at, int n)
    {
        return Encoding.Default.GetString(b, at, n).TrimEnd('\0');
    }

    static byte[] Reply(long cmd, long status, byte[] body = null)
    {
        body = body ?? new byte[0];
        byte[] r = new byte[12 + body.Length];
        PutU32(r, 0, r.Length);
        PutU32(r, 4, cmd | 0x80000000L);
        PutU32(r, 8, status);
        Array.Copy(body, 0, r, 12, body.Length);
        return r;
    }

    static byte[] Fixed(string s, int n)
    {
        byte[] b = new byte[n];
        byte[] t = Encoding.Default.GetBytes(s);
        Array.Copy(t, b, Math.Min(n, t.Length));
        return b;
    }

    static byte[] Handle(byte[] req)
    {
        long cmd = U32(req, 4);
        if (cmd == Constant.BCS_GETNOTICE)
        {
            string kind = req[12].ToString();
            string notice = Lines("notices.txt").Where(l => l.StartsWith(kind + ",")).Select(l => l.Substring(l.IndexOf(',') + 1)).FirstOrDefault() ?? "";
            return Reply(cmd, 0, Encoding.Default.GetBytes(notice));
        }
        if (req.Length < 69) return Reply(cmd, 3);
        Account acc;
        if (!accounts.TryGetValue(Text(req, 12, 21), out acc) || acc.Digest != Text(req, 33, 36))
        {
            Console.WriteLine("refused " + cmd + ": wrong account or password");
            return Reply(cmd, 1);
        }
        switch (cmd)
        {
            case Constant.BCS_MMSCONNECTFORAUTH:
            case Constant.BCS_CONNECT_MMS:
                // image-text flag and sound flag
                return Reply(cmd, 0, new byte[] { 1, 1 });
            case Constant.BCS_GETBALANCEunify:
                return Reply(cmd, 0, Fixed(acc.Sms.ToString(), 13).Concat(Fixed(acc.Mms.ToString(), 13)).ToArray());
            case Constant.BCS_GETAGENTINFO:
                return Reply(cmd, 0, Encoding.Default.GetBytes(string.Join(" ", Lines("agent.txt"))));
            case Constant.BCS_GETLONGSMSINFO:
                return Reply(cmd, 0, new byte[] { 0, 0, 3, 0xE8 });
            case Constant.BCS_GETSMSFEEINFO:
                return Reply(cmd, 0, new byte[] { 0, 0, 0, 10, 0, 0, 0, 50 });
            case Constant.BCS_CHANGEPASS:
                acc.Digest = Text(req, 69, 36);
                SaveAccounts();
                Console.WriteLine("password changed for " + acc.Name);
                return Reply(cmd, 0);
            case Constant.BCS_RECEIVESMS:
                return Receive(cmd, acc);
            case Constant.BCS_SUBMITMMS:
                return SubmitMms(cmd, acc, req, 69, "");
            case Constant.BCS_SUBMITSCHMMS:
                return SubmitMms(cmd, acc, req, 83, Text(req, 69, 14));
            case Constant.BCS_OEMLICENCE:
                Console.WriteLine("licence request refused");
                return Reply(cmd, 1);
            default:
                return Reply(cmd, 4);
        }
    }

    static byte[] Receive(long cmd, Account acc)
    {
        string path = Path.Combine(dataDir, "inbound.txt");
        List<string> keep = new List<string>();
        MemoryStream body = new MemoryStream();
        int count = 0;
        foreach (string line in File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0])
        {
            string[] f = line.Split(new[] { ',' }, 4);
            if (line.StartsWith("#") || f.Length < 4 || f[0] != acc.Name)
            {
                keep.Add(line);
                continue;
            }
            byte[] content = Encoding.Default.GetBytes(f[3]);
            byte[] n = new byte[4];
            PutU32(n, 0, content.Length);
            foreach (byte[] part in new[] { Fixed(f[1], 21), Fixed(f[2], 14), n, content }) body.Write(part, 0, part.Length);
            count++;
        }
        File.WriteAllLines(path, keep, Encoding.UTF8);
        byte[] head = new byte[4];
        PutU32(head, 0, count);
        return Reply(cmd, 0, head.Concat(body.ToArray()).ToArray());
    }

    // title (200), file length, zip file, count, numbers; a scheduled one has the 14-byte time first
    static byte[] SubmitMms(long cmd, Account acc, byte[] req, int at, string atTime)
    {
        string title = Text(req, at, 200);
        long fileLen = U32(req, at + 200);
        if (at + 204 + fileLen + 4 > req.Length) return Reply(cmd, 3);
        byte[] zip = new byte[fileLen];
        Array.Copy(req, at + 204, zip, 0, fileLen);
        int numAt = at + 204 + (int)fileLen + 4;
        string[] numbers = Text(req, numAt, req.Length - numAt).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        if (numbers.Length == 0) return Reply(cmd, 3);
        long cost = numbers.Length * 50L;
        if (acc.Mms < cost)
        {
            Console.WriteLine("refused MMS for " + acc.Name + ": balance " + acc.Mms + " < " + cost);
            return Reply(cmd, 2);
        }
        string files;
        try
        {
            using (ZipArchive z = new ZipArchive(new MemoryStream(zip)))
            {
                files = string.Join(",", z.Entries.Select(e => e.FullName));
            }
        }
        catch (InvalidDataException)
        {
            return Reply(cmd, 3);
        }
        acc.Mms -= cost;
        SaveAccounts();
        Console.WriteLine("accepted MMS account=" + acc.Name + " numbers=" + string.Join(",", numbers) + " title=" + title
            + (atTime != "" ? " at=" + atTime : "") + " files=" + files + " balance=" + acc.Mms);
        return Reply(cmd, 0);
    }
}
