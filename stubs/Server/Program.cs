// Stand-in for the platform's web servers that the program calls through WebClient:
// platform.example (account, order, score and feedback API; invitation image; licence check),
// www.platform.example (the ad page and its images, from files/),
// pay.example (payment QR images, billing), courses.example (course intro pages),
// downloads.example (exam papers), pt./pt2./www.learnhub.example (update manifest, news).
// Run it and start the program with http_proxy=http://127.0.0.1:PORT: every host's request then
// arrives here with its full URL and is answered from this program's own state and files/.
// Usage: dotnet run --project stubs/Server -- [PORT=8765] [--log FILE]   (or env ZALNERIA_SERVER_LOG)
// Test-only call: GET (or POST with a body) http://platform.example/test/pay?orderno=NO marks an order paid.
// Test-only call: POST http://platform.example/test/file with fields path=HOST/PATH and text=TEXT answers
// that file with TEXT instead of files/HOST/PATH until the same call with an empty text.
// Log (stdout and the log file): one line per request, and "SMS to PHONE: 您的验证码是 CODE，..." per phone code.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;

class Account
{
    public string UserID { get; set; }
    public string Phone { get; set; }
    public string Name { get; set; } = "";
    public string Password { get; set; } = "";   // NUserBLL.GetSHA1: SHA-1 of UTF-8, upper hex
    public string Role { get; set; } = "";
    public string Score { get; set; } = "0";
    public List<string> Courses { get; set; } = new List<string>();
    public List<Dictionary<string, string>> History { get; set; } = new List<Dictionary<string, string>>();
    public string Info() { return UserID + "," + Name + "," + Role + "," + Score; }
}

class Course
{
    public string CourseID { get; set; }
    public string CourseName { get; set; }
    public string SubjectName { get; set; }
    public string EditionID { get; set; }
    public string CoursePrice { get; set; }
    public string CourseImage { get; set; }
}

class Order { public string No, UserID, CourseID, Price, PayType; public bool Paid; }

static class Program
{
    static readonly object Gate = new object();
    static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, ReadCommentHandling = JsonCommentHandling.Skip };
    static string baseDir = AppContext.BaseDirectory;
    static string logFile = Environment.GetEnvironmentVariable("ZALNERIA_SERVER_LOG");
    static List<Account> accounts;
    static List<Course> courses;
    static readonly Dictionary<string, string[]> codes = new Dictionary<string, string[]>();   // phone|type -> code, codeid
    static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();    // loginID -> userid
    static readonly Dictionary<string, string> current = new Dictionary<string, string>();     // userid -> newest loginID
    static readonly Dictionary<string, Order> orders = new Dictionary<string, Order>();
    static readonly Dictionary<string, string> served = new Dictionary<string, string>();      // HOST/PATH -> text (test/file)
    static int codeCount, orderCount;

    static void Main(string[] args)
    {
        string port = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : "8765";
        int i = Array.IndexOf(args, "--log");
        if (i >= 0 && i + 1 < args.Length) logFile = args[i + 1];
        accounts = JsonSerializer.Deserialize<List<Account>>(File.ReadAllText(Path.Combine(baseDir, "accounts.json")), Json);
        courses = JsonSerializer.Deserialize<List<Course>>(File.ReadAllText(Path.Combine(baseDir, "courses.json")), Json);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://*:" + port + "/");
        listener.Start();
        Log("listening on port " + port);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
        }
    }

    static void Log(string line)
    {
        line = DateTime.Now.ToString("HH:mm:ss ") + line;
        lock (Gate)
        {
            Console.WriteLine(line);
            if (!string.IsNullOrEmpty(logFile)) File.AppendAllText(logFile, line + Environment.NewLine);
        }
    }

    static void Serve(HttpListenerContext ctx)
    {
        var req = ctx.Request;
        string host = req.Url.Host.ToLowerInvariant();
        string path = Regex.Replace(Uri.UnescapeDataString(req.Url.AbsolutePath), "/+", "/");
        var form = Fields(req.Url.Query.TrimStart('?'));
        if (req.HasEntityBody)
            using (var r = new StreamReader(req.InputStream, Encoding.UTF8))
                foreach (var kv in Fields(r.ReadToEnd())) form[kv.Key] = kv.Value;
        int status = 200;
        string type = "application/json; charset=utf-8";
        byte[] body;
        try
        {
            if (host == "platform.example" && path.StartsWith("/api/"))
                lock (Gate) body = Encoding.UTF8.GetBytes(Api(path, form));
            else if (host == "platform.example" && path == "/test/pay")
                lock (Gate) body = Encoding.UTF8.GetBytes(Pay(form.Get("orderno"), ref status));
            else if (host == "platform.example" && path == "/test/file")
                lock (Gate) { served[form.Get("path")] = form.Get("text"); body = Encoding.UTF8.GetBytes(Reply("1", form.Get("path"))); }
            else if (host == "platform.example" && path == "/home/GetUserImage")
            {
                type = "image/png";
                body = Png("invite:" + form.Get("u"));
            }
            else if (host == "pay.example" && (path == "/WOrder/WxPayImage" || path == "/WOrder/AlipayImage"))
            {
                bool known;
                lock (Gate) known = orders.ContainsKey(form.Get("ordercode"));
                type = "image/png";
                body = known ? Png(path + ":" + form.Get("ordercode")) : null;
            }
            else if (host == "downloads.example")
            {
                type = "application/msword";
                body = Paper(path);
            }
            else
            {
                if (host == "courses.example" && path == "/home/hname") path = "/home/hname/" + form.Get("cid") + ".html";
                string file = Path.GetFullPath(Path.Combine(baseDir, "files", host + path));
                string text;
                lock (Gate) served.TryGetValue(host + path, out text);
                body = !string.IsNullOrEmpty(text) ? Encoding.UTF8.GetBytes(text) : file.StartsWith(Path.Combine(baseDir, "files") + "/") && File.Exists(file) ? File.ReadAllBytes(file) : null;
                type = file.EndsWith(".png") ? "image/png" : file.EndsWith(".xml") ? "text/xml; charset=utf-8" : "text/html; charset=utf-8";
            }
            if (body == null) { status = 404; type = "text/plain"; body = Encoding.UTF8.GetBytes("not found"); }
        }
        catch (Exception ex)
        {
            status = 500; type = "text/plain"; body = Encoding.UTF8.GetBytes(ex.Message);
        }
        string reply = type.StartsWith("application/json") ? " " + Encoding.UTF8.GetString(body) : "";
        if (!(path == "/api/User/UserIsLogin" && reply.Contains("\"1\"")))   // the once-a-second poll is logged only when it says "0"
            Log(req.HttpMethod + " " + host + req.Url.PathAndQuery + " -> " + status + reply);
        try
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
        catch (Exception) { }
    }

    // The program sends most form fields unescaped; decode what a web server would.
    static Dictionary<string, string> Fields(string s)
    {
        var d = new Dictionary<string, string>();
        foreach (string part in s.Split('&'))
        {
            int eq = part.IndexOf('=');
            if (eq > 0) d[WebUtility.UrlDecode(part.Substring(0, eq))] = WebUtility.UrlDecode(part.Substring(eq + 1));
        }
        return d;
    }

    static string Get(this Dictionary<string, string> d, string key)
    {
        string v;
        return d.TryGetValue(key, out v) ? v : "";
    }

    static string Reply(string issuccess, object message)
    {
        return JsonSerializer.Serialize(new Dictionary<string, object> { { "issuccess", issuccess }, { "message", message } }, Json);
    }

    static Account ById(string id) { return accounts.FirstOrDefault(a => a.UserID == id); }
    static Account ByPhone(string phone) { return accounts.FirstOrDefault(a => a.Phone == phone); }
    static Course CourseFor(string id)
    {
        return id == "" ? null : courses.FirstOrDefault(c => c.CourseID == id) ?? courses.FirstOrDefault(c => c.CourseID.StartsWith(id));
    }

    // True when code (and codeid, if given) match the last code sent to this phone for this type;
    // a matched code is used up.
    static bool TakeCode(string phone, string type, string code, string codeid)
    {
        string[] sent;
        if (!codes.TryGetValue(phone + "|" + type, out sent) || sent[0] != code || (codeid != null && sent[1] != codeid)) return false;
        codes.Remove(phone + "|" + type);
        return true;
    }

    static Account NewAccount(string phone)
    {
        var a = new Account { UserID = (accounts.Max(x => int.Parse(x.UserID)) + 1).ToString(), Phone = phone };
        accounts.Add(a);
        Log("ACCOUNT created " + a.UserID + " for " + phone);
        return a;
    }

    static void SignIn(Account a, string loginID)
    {
        if (loginID == "") return;
        sessions[loginID] = a.UserID;
        current[a.UserID] = loginID;
    }

    static string Api(string path, Dictionary<string, string> f)
    {
        Account a;
        Course c;
        Order o;
        switch (path)
        {
            case "/api/User/PhoneCode":
                {
                    string phone = f.Get("phone"), type = f.Get("type");
                    a = ByPhone(phone);
                    if (type == "1" && a != null && a.Name != "") return Reply("0", "该手机号已注册");
                    if (type == "3" && (a == null || a.Name == "")) return Reply("0", "该手机号未注册");
                    string code = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
                    string codeid = (++codeCount).ToString();
                    codes[phone + "|" + type] = new[] { code, codeid };
                    string use = type == "1" ? "注册" : type == "2" ? "登录" : "找回密码";
                    Log("SMS to " + phone + ": 您的验证码是 " + code + "，用于" + use + "。(codeid " + codeid + ")");
                    return Reply("1", codeid);
                }
            case "/api/User/UserRegister":
                {
                    string phone = f.Get("phone");
                    if (!TakeCode(phone, "1", f.Get("code"), f.Get("codeid"))) return Reply("0", "验证码错误");
                    a = ByPhone(phone) ?? NewAccount(phone);
                    if (a.Name != "") return Reply("0", "该手机号已注册");
                    return Reply("2", a.UserID);
                }
            case "/api/User/UserInfo":
                {
                    a = ById(f.Get("userid"));
                    string name = f.Get("username");
                    if (a == null) return Reply("0", "用户不存在");
                    if (accounts.Any(x => x != a && (x.Name == name || x.Phone == name))) return Reply("0", "用户名已存在");
                    a.Name = name;
                    a.Password = f.Get("userpass");
                    a.Role = f.Get("usertype");
                    return Reply("1", a.Info());
                }
            case "/api/User/UserPassword":
                {
                    a = ByPhone(f.Get("phone"));
                    if (a == null || !TakeCode(a.Phone, "3", f.Get("code"), f.Get("codeid"))) return Reply("0", "验证码错误");
                    return Reply("1", a.UserID);
                }
            case "/api/User/UserSetPassword":
                a = ById(f.Get("userid"));
                if (a == null || f.Get("userpass") == "") return Reply("0", "密码修改失败");
                a.Password = f.Get("userpass");
                return Reply("1", a.Info());
            case "/api/User/UserLogin":
                {
                    string name = f.Get("username");
                    a = accounts.FirstOrDefault(x => name != "" && x.Name != "" && (x.Name == name || x.Phone == name));
                    if (a == null || a.Password != f.Get("userpass")) return Reply("0", "用户名或密码不正确");
                    SignIn(a, f.Get("loginID"));
                    return Reply("1", a.Info());
                }
            case "/api/User/UserPhone":
                {
                    string phone = f.Get("phone");
                    if (!TakeCode(phone, "2", f.Get("code"), null)) return Reply("0", "验证码错误");
                    a = ByPhone(phone) ?? NewAccount(phone);
                    SignIn(a, f.Get("loginID"));
                    return a.Name == "" ? Reply("2", a.UserID) : Reply("1", a.Info());
                }
            case "/api/User/UserIsLogin":
                {
                    string userid, newest;
                    bool replaced = sessions.TryGetValue(f.Get("loginID"), out userid) && current.TryGetValue(userid, out newest) && newest != f.Get("loginID");
                    return replaced ? Reply("0", "用户已在其它地方登录") : Reply("1", "");
                }
            case "/api/User/GetScoreByID":
                a = ById(f.Get("userid"));
                return a == null ? Reply("0", "用户不存在") : Reply("1", a.Score);
            case "/api/User/UserScoreList":
                a = ById(f.Get("userid"));
                return a == null ? Reply("0", "用户不存在") : Reply("1", JsonSerializer.Serialize(a.History, Json));
            case "/api/Feedback/Create":
                Log("FEEDBACK from " + f.Get("userid") + ": " + f.Get("content"));
                return Reply("1", "提交成功");
            case "/api/User/CourseByID":
                c = CourseFor(f.Get("courseid"));
                if (c == null) return Reply("0", "课程不存在");
                return Reply("1", JsonSerializer.Serialize(new Dictionary<string, object> {
                    { "CourseID", c.CourseID }, { "CourseName", c.CourseName }, { "CourseNameFrom", c.CourseImage },
                    { "EditionID", c.EditionID }, { "CoursePrice", c.CoursePrice },
                    { "Edition", new Dictionary<string, object> { { "Subject", new Dictionary<string, string> { { "SubjectName", c.SubjectName } } } } } }, Json));
            case "/api/User/CourseByUserID":
                a = ById(f.Get("userid"));
                if (a == null) return Reply("0", "用户不存在");
                return Reply("1", a.Courses.Concat(orders.Values.Where(x => x.Paid && x.UserID == a.UserID).Select(x => x.CourseID)).Distinct().ToList());
            case "/api/User/InsertOrder":
                a = ById(f.Get("userid"));
                c = CourseFor(f.Get("courseid"));
                if (a == null || c == null) return Reply("0", "下单失败");
                o = new Order { UserID = a.UserID, CourseID = c.CourseID, Price = c.CoursePrice, PayType = f.Get("orderpay") };
                return Reply("1", AddOrder(o));
            case "/api/User/UpdateOrder":
                if (!orders.TryGetValue(f.Get("orderno"), out o) || o.Paid) return Reply("0", "订单不存在");
                orders.Remove(o.No);
                return Reply("1", AddOrder(new Order { UserID = o.UserID, CourseID = o.CourseID, Price = o.Price, PayType = f.Get("type") }));
            case "/api/User/TestingOrder":
                return orders.TryGetValue(f.Get("orderno"), out o) && o.Paid ? Reply("1", o.No) : Reply("0", "未支付");
            case "/api/User/UpdateActivateno":
                // Licence server stand-in: no key is ever accepted.
                return Reply("0", "激活码错误");
        }
        return Reply("0", "unknown call");
    }

    static string AddOrder(Order o)
    {
        o.No = "ZR" + DateTime.Now.ToString("yyyyMMddHHmmss") + (++orderCount).ToString("D3");
        orders[o.No] = o;
        Log("ORDER " + o.No + " user " + o.UserID + " course " + o.CourseID + " price " + o.Price + " unpaid");
        return o.No;
    }

    // Billing stand-in: only this test call marks an order paid.
    static string Pay(string no, ref int status)
    {
        Order o;
        if (!orders.TryGetValue(no, out o)) { status = 404; return Reply("0", "订单不存在"); }
        o.Paid = true;
        Log("ORDER " + no + " paid");
        return Reply("1", no);
    }

    // Exam papers as the paper forms ask for them: upload/<s12..|s22..><nn><a|b>/<01|02>/<name>.doc
    static byte[] Paper(string path)
    {
        var m = Regex.Match(path, @"^/upload/(s[12]20[1-6][ab])/(0[12])/((单元测试0[1-9]|期中测试|期末测试) [ABC]卷\.doc)$");
        if (!m.Success) return null;
        return Encoding.UTF8.GetBytes((m.Groups[1].Value[1] == '1' ? "语文" : "数学") + " " + m.Groups[1].Value + " "
            + (m.Groups[2].Value == "01" ? "人教版" : "北师大版") + " " + m.Groups[4].Value + " " + m.Groups[3].Value.Substring(m.Groups[4].Value.Length + 1, 2) + "\r\n");
    }

    // A small QR-like grey PNG whose squares come from a hash of the text it stands for.
    static byte[] Png(string text)
    {
        const int cells = 25, px = 4, quiet = 2, size = (cells + 2 * quiet) * px;
        byte[] h = SHA256.HashData(Encoding.UTF8.GetBytes(text));
        var raw = new MemoryStream();
        for (int y = 0; y < size; y++)
        {
            raw.WriteByte(0);
            for (int x = 0; x < size; x++)
            {
                int cx = x / px - quiet, cy = y / px - quiet;
                bool dark = false;
                if (cx >= 0 && cy >= 0 && cx < cells && cy < cells)
                {
                    int fx = cx < 7 ? cx : cx >= cells - 7 ? cx - (cells - 7) : -1, fy = cy < 7 ? cy : cy >= cells - 7 ? cy - (cells - 7) : -1;
                    if (fx >= 0 && fy >= 0 && !(cx >= cells - 7 && cy >= cells - 7))
                        dark = Math.Max(Math.Abs(fx - 3), Math.Abs(fy - 3)) != 2;
                    else
                    {
                        int bit = (cy * cells + cx) * 7 % (h.Length * 8);
                        dark = (h[bit / 8] >> (bit % 8) & 1) == 1;
                    }
                }
                raw.WriteByte(dark ? (byte)0 : (byte)255);
            }
        }
        var png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        var ihdr = new MemoryStream();
        ihdr.Write(BigEndian(size)); ihdr.Write(BigEndian(size));
        ihdr.Write(new byte[] { 8, 0, 0, 0, 0 });   // 8-bit greyscale
        Chunk(png, "IHDR", ihdr.ToArray());
        var z = new MemoryStream();
        using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
        Chunk(png, "IDAT", z.ToArray());
        Chunk(png, "IEND", new byte[0]);
        return png.ToArray();
    }

    static byte[] BigEndian(int v) { return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }

    static void Chunk(Stream s, string type, byte[] data)
    {
        byte[] td = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        uint crc = 0xFFFFFFFF;
        foreach (byte b in td)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
        }
        s.Write(BigEndian(data.Length));
        s.Write(td);
        s.Write(BigEndian((int)~crc));
    }
}
