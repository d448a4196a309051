// Stand-in for the freight portal's web services. The program reaches it through
// http_proxy=http://127.0.0.1:<port>, so pages are told apart by the file name of the path only.
// Start: dotnet portal.dll <port> [obsario.db3]. State lives in memory and starts from data.xml.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Row = System.Collections.Generic.Dictionary<string, string>;

var dir = AppContext.BaseDirectory;
// Every element of data.xml is one row: its name is the row's kind "t", its attributes the fields.
var all = XElement.Load(Path.Combine(dir, "data.xml")).Elements().Select(e =>
{
    var r = e.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
    r["t"] = e.Name.LocalName;
    return r;
}).ToList();
var nextId = all.Max(r => int.TryParse(V(r, "id"), out var i) ? i : 0);
// Posts by the stem of their pages (sndfrt, frtscr, frtdtl …): kind, the date field in the key,
// the country field, the optional list filters (param=field), the list columns (column=field) and the
// detail columns, in the order whose indexes the detail screens' label Tags name.
var kinds = new Dictionary<string, (string Date, string Country, string[] Filters, string[] Cols, string[] Dtl)>
{
    ["frt"] = ("yyuktarih", "ybululke", ["to=ygitulke", "way=ftype"],
        ["ID=id", "Tarih=yyuktarih", "ilantarih", "from=ybululke", "fromcity=ybulsehir", "to=ygitulke", "tocity=ygitsehir", "way=ftype", "tip=yuklemebicim", "weight=maltonaj", "volume=malhacim"],
        ["ID=id", "firmaid", "firma", "yyuktarih", "ybululke", "ybulsehir", "ygitulke", "ygitsehir", "way=ftype", "yuklemebicim", "vasitaozel", "malcins", "maltonaj", "weight=massunit", "malhacim", "volume=volunit", "yyetkili", "ymail", "ydiger"]),
    ["trk"] = ("loading", "ulke", ["hedefulke", "aractip"],
        ["ID=id", "loading", "unloading", "aractip", "ulke", "sehir", "hedefulke", "hedefsehir", "digerulkeler", "tonaj", "hacim"],
        ["ID=id", "firmaid", "firma", "loading", "unloading", "ulke", "sehir", "hedefulke", "hedefsehir", "digerulkeler", "vasitaozel=aractip", "tonaj", "hacim"]),
    ["ware"] = ("gelistarihi", "ulke", [],
        ["ID=id", "loading=gelistarihi", "ulke", "sehir", "gumruk", "days=gunsayisi", "materialtype=malcins", "tonaj", "hacim", "packtype=ambalaj", "waretip=gumruklumu"],
        ["ID=id", "firmaid", "firma", "gelistarihi", "gunsayisi", "ulke", "sehir", "gumruk", "warehouse=gumruklumu", "malcins", "tonaj", "weight=massunit", "hacim", "volume=volunit", "yetkili", "mail", "digernot"]),
    ["ves"] = ("tarih", "kalkisulke", [],
        ["ID=id", "tarih", "days", "kalkisulke", "kalkissehir", "portofreg", "ulkeler", "bayrak"],
        ["ID=id", "firmaid", "firma", "tarih", "days", "kalkisulke", "kalkissehir", "portofreg", "ulkeler", "bayrak"]),
};

// The list column that the list pages answer as text in the asked language (lang=), and the posting forms' list its
// codes come from (the term rows of data.xml); the detail pages answer the code, which the program translates.
var listTerms = new Dictionary<string, (string Field, string Of)>
{
    ["frt"] = ("yuklemebicim", "yuklemebicim"), ["trk"] = ("aractip", "vasitaozel"), ["ware"] = ("malcins", "malcins"),
};

var builder = WebApplication.CreateSlimBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8080"));
var app = builder.Build();
app.Run(async c =>
{
    var f = c.Request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());
    if (c.Request.HasFormContentType)
        foreach (var q in await c.Request.ReadFormAsync()) f[q.Key] = q.Value.ToString();
    var page = Path.GetFileName(c.Request.Path.Value ?? "").ToLowerInvariant();
    if (page == "obsario.db3" && Db3() is string db3 && File.Exists(db3)) { c.Response.ContentLength = new FileInfo(db3).Length; await c.Response.SendFileAsync(db3); return; }
    if (page == "today.xml") { c.Response.ContentType = "text/xml"; await c.Response.SendFileAsync(Path.Combine(dir, "today.xml")); return; }
    if (page.StartsWith("connectad")) { c.Response.ContentType = "text/html"; await c.Response.WriteAsync("<html><body></body></html>"); return; }
    string? xml;
    lock (all) xml = Answer(page, f);
    if (xml == null) { c.Response.StatusCode = 404; return; }
    c.Response.ContentType = "text/xml; charset=utf-8";
    await c.Response.WriteAsync(xml);
});
app.Run();

string? Answer(string page, Dictionary<string, string> f)
{
    string P(string k) => f.TryGetValue(k, out var v) ? v : "";
    // The member when the posted key is the md5 of plain(cleaned password, member id), else null.
    Row? Key(Row? m, Func<string, string, string> plain) => m != null && Md5(plain(Pw(m), m["id"])) == P("key") ? m : null;
    var ver = Of("version").First();
    switch (page)
    {
        case "updtsrc.asp": return One("stat", Num(V(ver, "app")) > Num(P("ver")) ? "1" : "0", "url", V(ver, "url"));
        case "download.asp": return One("stat", Num(V(ver, "db")) > Num(P("ver")) ? "1" : "0");
        case "nwreg.asp":
            if (new[] { "nulke", "nad", "nmail", "nsifre", "nhesapturu" }.Any(k => P(k).Trim() == "")) return Err("3");
            if (ByMail(P("nmail")) != null) return Err("5");
            var nw = new Row(f) { ["t"] = "member", ["id"] = NewId(), ["ucrettip"] = "0", ["hediye"] = "0", ["verified"] = "0", ["lonaktrust"] = "0", ["status"] = "" };
            all.Add(nw);
            return One("result", "1", "senderror", "0", "uyeid", nw["id"]);
        case "chusr.asp":
        {
            if (P("id").Trim() == "" || P("key") == "") return One("uyevarmi", "0");
            var m = Key(ByMail(P("id")), (s, _) => s + "YOUR_SALT_HERE");
            if (m == null) return One("uyevarmi", "2", "status", "Wrong e-mail address or password.");
            m["seen"] = DateTime.UtcNow.Ticks.ToString();
            return One("uyevarmi", "1", "uyeid", m["id"]);
        }
        case "checkusr.asp":
        {
            var m = Key(ByMail(P("id")), (s, _) => s + "SALT_PLACEHOLDER");
            if (m == null) return One("uyevarmi", "0");
            m["seen"] = DateTime.UtcNow.Ticks.ToString();
            return One("uyevarmi", "1", "uyetip", V(m, "nhesapturu"), "uyeid", m["id"], "uyeuser", V(m, "nyetkili"), "uyefirma", V(m, "nad"),
                "ucrettip", V(m, "ucrettip"), "hediye", V(m, "hediye"), "verified", V(m, "verified"), "lonaktrust", V(m, "lonaktrust"), "status", V(m, "status"));
        }
        case "buttonalt.asp" or "buttonust.asp":
            var b = Of("button").FirstOrDefault(r => r["page"] + ".asp" == page);
            return b == null ? One("aktif", "0") : Xml([b], "aktif", "text", "bgcolor", "forecolor", "url", "program");
        case "cntlist.asp":
        {
            var m = Key(Member(P("id")), (s, id) => id + s + "KEY_SALT_PLACEHOLDER");
            if (m == null) return Xml([]);
            // Online: marked so in data.xml, or signed in or checked (timer3, every 2 minutes) in the last 5 minutes.
            var list = Of("contact").Where(r => r["from"] == m["id"] || r["to"] == m["id"]).Select(r => Member(r["from"] == m["id"] ? r["to"] : r["from"])!)
                .Select(o => new Row(o) { ["online"] = V(o, "online") == "1" || long.TryParse(V(o, "seen"), out var t) && t > DateTime.UtcNow.AddMinutes(-5).Ticks ? "1" : "0" });
            return Xml(list, "id", "ad=nad", "status", "online");
        }
        case "sndcontlistnum.asp" or "cntrequests.asp":
        {
            var m = Key(Member(P("id")), (s, id) => s + "SALT_PLACEHOLDER" + id);
            if (m == null) return Xml([]);
            var asked = Of("request").Where(r => r["to"] == m["id"]).Select(r => Member(r["from"])!).ToList();
            return page == "cntrequests.asp" ? Xml(asked, "id", "ad=nad") : One("sayi", asked.Count.ToString());
        }
        case "firmascr.asp":
        {
            var m = Key(Member(P("firmaid")), (s, id) => s + "KEY_SALT_PLACEHOLDER" + id);
            if (m == null) return Xml([]);
            return Xml(Of("member").Where(o => o != m && V(o, "nad").Contains(P("ad").Trim(), StringComparison.CurrentCultureIgnoreCase)), "id", "ad=nad", "ulke=nulke");
        }
        case "sndstatus.asp":
        {
            var m = Key(Member(P("firmaid")), (s, id) => s + "KEY_SALT_PLACEHOLDER" + id);
            if (m == null) return Err("1");
            m["status"] = P("status");
            return Ok();
        }
        case "sndcontact.asp":
        {
            var (m, to) = (Key(Member(P("gonderen")), (s, id) => s + "KEY_SALT_PLACEHOLDER" + id + P("id")), Member(P("id")));
            if (m == null) return Err("1");
            if (to == null || to == m) return Err("3");
            // Two members who have each asked for the other become contacts and their requests go.
            bool Is(Row r, string t, Row x, Row y) => r["t"] == t && r["from"] == x["id"] && r["to"] == y["id"];
            if (all.Any(r => Is(r, "contact", m, to) || Is(r, "contact", to, m) || Is(r, "request", m, to))) return Ok();
            if (all.RemoveAll(r => Is(r, "request", to, m)) > 0) all.Add(new Row { ["t"] = "contact", ["from"] = m["id"], ["to"] = to["id"] });
            else all.Add(new Row { ["t"] = "request", ["from"] = m["id"], ["to"] = to["id"] });
            return Ok();
        }
        case "sonlar.asp":
            return One("mesajid", Sent("message", P("id")), "teklifid", Sent("offer", P("id")));
        case "sndmsg.asp":
        {
            var (m, to) = (Key(Member(P("firmaid")), (s, id) => s + "<SHARED_KEY_SALT>" + P("alici") + Sent("message", id)), Member(P("alici")));
            if (m == null) return Err("1");
            if (to == null) return Err("3");
            all.Add(new Row { ["t"] = "message", ["id"] = NewId(), ["tarih"] = Now(), ["gonderenid"] = m["id"], ["gonderenad"] = V(m, "nad"), ["alici"] = to["id"], ["konu"] = P("konu"), ["icerik"] = P("mesaj") });
            return Ok();
        }
        case "sndofr.asp":
        {
            var (m, post) = (Key(Member(P("firmaid")), (s, id) => s + "KEY_SALT_PLACEHOLDER" + P("id") + Sent("offer", id)), all.FirstOrDefault(r => kinds.ContainsKey(r["t"]) && V(r, "id") == P("id")));
            if (m == null) return Err("1");
            if (post == null) return Err("3");
            all.Add(new Row { ["t"] = "offer", ["id"] = NewId(), ["tarih"] = Now(), ["gonderenid"] = m["id"], ["gonderenad"] = V(m, "nad"), ["owner"] = post["firmaid"], ["ilantip"] = P("tip"),
                ["ilanno"] = post["id"], ["isim"] = P("isim"), ["detay"] = P("detay"), ["bitistarihi"] = P("bitistarihi"), ["fiyat"] = P("fiyat"), ["parabirimi"] = P("parabirimi") });
            return Ok();
        }
        case "mesajlist.asp" or "offerlist.asp":
        {
            var (last, msg) = (Num(P("last")), page == "mesajlist.asp");
            var m = Key(Member(P("id")), (s, id) => (last + 110) + id + s + (msg ? "SALT_PLACEHOLDER" : "KEY_SALT_PLACEHOLDER"));
            if (m == null) return Xml([]);
            var rows = Of(msg ? "message" : "offer").Where(r => r[msg ? "alici" : "owner"] == m["id"] && Num(r["id"]) > last);
            return msg ? Xml(rows, "mesajid=id", "tarih", "gonderenid", "gonderenad", "konu", "icerik")
                : Xml(rows, "teklifid=id", "tarih", "gonderenid", "gonderenad", "ilantip", "ilanno", "isim", "detay", "fiyat", "parabirimi");
        }
        case "lastposts.asp":
            string Last(string t) => Of(t).Where(r => V(r, kinds[t].Country) == P("country")).Select(r => Num(r["id"])).DefaultIfEmpty(0).Max().ToString();
            return One("yuk", Last("frt"), "arac", Last("trk"), "gemi", Last("ves"), "depo", Last("ware"));
        case "nvlexe.asp":
            return Xml(Of("offer").Select(o => (o, l: Of("frt").FirstOrDefault(r => r["id"] == o["ilanno"])))
                .Where(x => x.l != null && V(x.l, "ybululke") == P("from") && V(x.l, "ygitulke") == P("to") && V(x.l, "ftype") == P("way"))
                .Select(x => new Row { ["freight"] = x.l!["id"], ["company"] = x.o["gonderenid"], ["currency"] = x.o["parabirimi"], ["waytype"] = V(x.l, "ftype"),
                    ["fromcountry"] = V(x.l, "ybululke"), ["tocountry"] = V(x.l, "ygitulke"), ["fromcity"] = V(x.l, "ybulsehir"), ["tocity"] = V(x.l, "ygitsehir"),
                    ["amount"] = x.o["fiyat"], ["vehicletype"] = Term("vasitaozel", V(x.l, "vasitaozel"), P("lang")), ["date"] = x.o["tarih"] }),
                "freight", "company", "currency", "waytype", "fromcountry", "tocountry", "fromcity", "tocity", "amount", "vehicletype", "date");
        case "cargotrack.asp":
        {
            if (Key(Member(P("firmaid")), (s, _) => s + P("no") + "KEY_SALT_PLACEHOLDER") == null) return Err("1");
            return Xml(Of("event").Where(r => r["no"] == P("no").Trim()), "tarih", "yer", "durum");
        }
        case "activelang.xml": return Xml(Of("lang"), "kod", "isim", "durum");
        case "activelangkodlist.asp": return Xml(Of("word").DistinctBy(r => r["kod"]), "kod");
        case "activelangwords.asp":
            if (Md5(P("lang") + "KEY_SALT_PLACEHOLDER" + P("firmaid")) != P("key")) return Xml([]);
            return Xml(Of("word").Where(r => r["lang"].Equals(P("lang"), StringComparison.OrdinalIgnoreCase)), "kod", "ceviri");
    }
    // The four kinds of posts: sndXXX.asp stores one, XXXscr.asp lists a country's, XXXdtl.asp shows one.
    var g = Regex.Match(page, @"^(snd)?(frt|trk|ves|ware)(scr|dtl)?\.asp$").Groups;
    if (!g[0].Success || g[1].Success == g[3].Success) return null;
    var (stem, kind) = (g[2].Value, kinds[g[2].Value]);
    if (g[1].Success)
    {
        if (Key(Member(P("firmaid")), (s, _) => s + "KEY_SALT_PLACEHOLDER" + P(kind.Date).Replace(".", "")) == null) return Err("1");
        if (P(kind.Country) == "") return Err("3");
        var post = new Row(f) { ["t"] = stem, ["id"] = NewId(), ["ilantarih"] = Now() };
        post.Remove("key");
        all.Add(post);
        return Ok();
    }
    if (g[3].Value == "scr")
        return Xml(Of(stem).Where(r => V(r, kind.Country) == P("country") && kind.Filters.All(x => P(x.Split('=')[0]) == "" || V(r, x.Split('=')[^1]) == P(x.Split('=')[0])))
            .OrderByDescending(r => Num(r["id"]))
            .Select(r => listTerms.TryGetValue(stem, out var t) ? new Row(r) { [t.Field] = Term(t.Of, V(r, t.Field), P("lang")) } : r), kind.Cols);
    if (Key(Member(P("firmaid")), (s, _) => s + P("id") + "KEY_SALT_PLACEHOLDER") == null) return Err("1");
    var p = Of(stem).FirstOrDefault(r => r["id"] == P("id"));
    if (p == null) return Xml([]);
    return Xml([new Row(p) { ["firma"] = Member(p["firmaid"])?.GetValueOrDefault("nad") ?? "" }], kind.Dtl);
}

IEnumerable<Row> Of(string t) => all.Where(r => r["t"] == t);
Row? Member(string id) => Of("member").FirstOrDefault(m => m["id"] == id.Trim());
Row? ByMail(string mail) => Of("member").FirstOrDefault(m => V(m, "nmail").Equals(mail.Trim(), StringComparison.OrdinalIgnoreCase));
// The database file: the one named on the command line, else the one the build made (src/obj/db, the file the program
// writes at its first start), started from the checkout or from stubs/portal as dotnet run does.
string? Db3() => args.Length > 1 ? args[1] : new[] { "src/obj/db/obsario.db3", "../../src/obj/db/obsario.db3" }.FirstOrDefault(File.Exists);
// A code's text in a language (EN where the page names none that the term rows have); a code without a row stays as it is.
string Term(string of, string code, string lang)
{
    var t = Of("term").FirstOrDefault(r => r["of"] == of && r["code"] == code);
    return t == null ? code : V(t, lang.ToUpperInvariant()) is var s && s != "" ? s : V(t, "EN");
}
string Sent(string t, string id) => Of(t).Count(r => r["gonderenid"] == id).ToString();
string NewId() => (++nextId).ToString();

static string V(Row r, string k) => r.TryGetValue(k, out var v) ? v : "";
static int Num(string s) => int.TryParse(s.Trim(), out var i) ? i : 0;
static string Now() => DateTime.Now.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);
// The password as the program keeps it (obsario_giris.sifretemizle over the url-encoded, lower-cased text).
static string Pw(Row m) => Regex.Replace(HttpUtility.UrlEncode(V(m, "nsifre").Trim()).ToLowerInvariant(), "[^0-9A-Za-z_-]", "");
// globalvariable.md5ecevir: MD5 of the UTF-8 bytes as lower-case hex.
static string Md5(string s) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(s)));
// A DataSet as DataSet.ReadXml reads it: one "Table" element per row, columns "name" or "name=field".
static string Xml(IEnumerable<Row> rows, params string[] cols) =>
    new XElement("NewDataSet", rows.Select(r => new XElement("Table", cols.Select(c => new XElement(c.Split('=')[0], V(r, c.Split('=')[^1])))))).ToString();
static string One(params string[] kv) => Xml([Enumerable.Range(0, kv.Length / 2).ToDictionary(i => kv[2 * i], i => kv[2 * i + 1])], kv.Where((_, i) => i % 2 == 0).ToArray());
static string Ok() => One("result", "1", "senderror", "0");
static string Err(string code) => One("result", "0", "senderror", code);
