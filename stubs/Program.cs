// Stand-in for the outside servers the program calls: the public SOAP web services of the
// train timetable, phone number, IP address, zip code and domestic flight lookups, and the
// dated update page. It answers on 127.0.0.1 (port 8090, or the first argument) from the data
// files in data/, and serves update.html with today's date at any GET.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

// Serves one request at a time from a blocking loop. GET requests get update.html with its date
// placeholder filled in. Any other request is read as a SOAP envelope, and the first element in
// its Body gives the operation name and its arguments. Every lookup rereads its tab-separated file
// on each call. Answers are wrapped in Response and Result elements named after the operation: a
// DataSet goes out as its inline schema followed by a DiffGram, a string array as string elements,
// and anything else as text. An exception from an unknown operation or bad input sets status 500.
const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
const string ServiceNs = "http://WebXml.com.cn/";
string baseDir = AppContext.BaseDirectory;
string port = args.Length > 0 ? args[0] : "8090";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"stand-in listening on http://127.0.0.1:{port}/");
while (true)
{
    HttpListenerContext context = listener.GetContext();
    try
    {
        Handle(context);
    }
    catch (Exception ex)
    {
        Console.Error.WriteLine(ex);
        context.Response.StatusCode = 500;
    }
    context.Response.Close();
}

void Handle(HttpListenerContext context)
{
    if (context.Request.HttpMethod == "GET")
    {
        string page = File.ReadAllText(Path.Combine(baseDir, "update.html"))
            .Replace("{date}", DateTime.Now.ToString("yyyy年MM月dd日"));
        Write(context, "text/html; charset=utf-8", page);
        return;
    }
    XElement call = XDocument.Load(context.Request.InputStream).Root
        .Element(XName.Get("Body", SoapNs)).Elements().First();
    string Arg(string name) => ((string)call.Element(XName.Get(name, ServiceNs)) ?? "").Trim();
    string op = call.Name.LocalName;
    object result = op switch
    {
        "getDetailInfoByTrainCode" => TrainDetail(Arg("TrainCode")),
        "getStationAndTimeByStationName" => TrainsBetween(Arg("StartStation"), Arg("ArriveStation")),
        "getStationAndTimeDataSetByLikeTrainCode" => TrainsLike(Arg("TrainCode")),
        "getMobileCodeInfo" => MobileInfo(Arg("mobileCode")),
        "getCountryCityByIp" => IpPlace(Arg("theIpAddress")),
        "getAddressByZipCode" => ZipAddress(Arg("theZipCode")),
        "getDomesticAirlinesTime" => Flights(Arg("startCity"), Arg("lastCity")),
        _ => throw new InvalidOperationException("unknown operation " + op),
    };
    var text = new StringBuilder();
    using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
    {
        writer.WriteStartElement("soap", "Envelope", SoapNs);
        writer.WriteStartElement("soap", "Body", SoapNs);
        writer.WriteStartElement(op + "Response", ServiceNs);
        writer.WriteStartElement(op + "Result", ServiceNs);
        if (result is DataSet dataSet)
        {
            dataSet.AcceptChanges();
            dataSet.WriteXmlSchema(writer);
            dataSet.WriteXml(writer, XmlWriteMode.DiffGram);
        }
        else if (result is string[] items)
        {
            foreach (string item in items)
                writer.WriteElementString("string", ServiceNs, item);
        }
        else
        {
            writer.WriteString((string)result);
        }
        writer.WriteEndDocument();
    }
    Write(context, "text/xml; charset=utf-8", text.ToString());
}

void Write(HttpListenerContext context, string contentType, string body)
{
    byte[] bytes = Encoding.UTF8.GetBytes(body);
    context.Response.ContentType = contentType;
    context.Response.ContentLength64 = bytes.Length;
    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
}

// Rows of a tab-separated data file, without its comment lines.
List<string[]> Rows(string file) => File.ReadAllLines(Path.Combine(baseDir, "data", file))
    .Where(line => line.Trim() != "" && !line.StartsWith("#"))
    .Select(line => line.Split('\t')).ToList();

DataSet Table(string name, params string[] columns)
{
    var table = new DataTable(name);
    foreach (string column in columns)
        table.Columns.Add(column);
    var dataSet = new DataSet(name + "DataSet");
    dataSet.Tables.Add(table);
    return dataSet;
}

// Timetable rows: code, station, arrival, departure, distance in km, grouped by train in stop order.
Dictionary<string, List<string[]>> Trains() => Rows("trains.txt")
    .GroupBy(row => row[0]).ToDictionary(group => group.Key, group => group.ToList());

DataSet TrainDetail(string code)
{
    DataSet result = Table("TrainDetailInfo", "车站", "到站时间", "开车时间", "里程");
    if (Trains().TryGetValue(code.ToUpperInvariant(), out List<string[]> stops))
        foreach (string[] stop in stops)
            result.Tables[0].Rows.Add(stop[1], stop[2], stop[3], stop[4]);
    return result;
}

DataSet TrainTimes() => Table("TrainTime", "车次", "始发站", "终点站", "出发站", "开车时间", "到达站", "到达时间", "里程", "历时");

// One row of the nine-column answer: the train between its stops from and to.
void AddTrip(DataSet result, List<string[]> stops, int from, int to)
{
    int minutes = 0;
    for (int i = from; i < to; i++)
    {
        int leg = Minutes(stops[i + 1][2]) - Minutes(stops[i][3]);
        minutes += leg < 0 ? leg + 24 * 60 : leg;
        if (i + 1 < to)
        {
            int wait = Minutes(stops[i + 1][3]) - Minutes(stops[i + 1][2]);
            minutes += wait < 0 ? wait + 24 * 60 : wait;
        }
    }
    result.Tables[0].Rows.Add(stops[0][0], stops[0][1], stops[^1][1], stops[from][1], stops[from][3],
        stops[to][1], stops[to][2], int.Parse(stops[to][4]) - int.Parse(stops[from][4]),
        $"{minutes / 60}小时{minutes % 60}分");
}

int Minutes(string time) => int.Parse(time.Substring(0, 2)) * 60 + int.Parse(time.Substring(3, 2));

DataSet TrainsBetween(string start, string arrive)
{
    DataSet result = TrainTimes();
    foreach (List<string[]> stops in Trains().Values)
    {
        int from = stops.FindIndex(stop => stop[1] == start);
        int to = stops.FindIndex(stop => stop[1] == arrive);
        if (from >= 0 && to > from)
            AddTrip(result, stops, from, to);
    }
    return result;
}

DataSet TrainsLike(string part)
{
    DataSet result = TrainTimes();
    if (part != "")
        foreach (var train in Trains().Where(train => train.Key.Contains(part.ToUpperInvariant())))
            AddTrip(result, train.Value, 0, train.Value.Count - 1);
    return result;
}

// Phone number prefixes: the first seven digits, province, city, card type.
string MobileInfo(string number)
{
    string[] row = number.Length >= 7 && number.All(char.IsDigit)
        ? Rows("mobile.txt").FirstOrDefault(r => r[0] == number.Substring(0, 7)) : null;
    return row == null ? "没有查到该号码的归属地" : $"{number}：{row[1]} {row[2]} {row[3]}";
}

// IP address ranges: first address, last address, place.
string[] IpPlace(string address)
{
    string[] row = IPAddress.TryParse(address, out IPAddress ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork
        ? Rows("ip.txt").FirstOrDefault(r => Number(r[0]) <= Number(address) && Number(address) <= Number(r[1])) : null;
    return new[] { address, row == null ? "没有查到该地址所在的地区" : row[2] };
}

uint Number(string address) => IPAddress.Parse(address).GetAddressBytes().Aggregate(0u, (n, b) => n * 256 + b);

// Zip codes: code, province, city, address.
DataSet ZipAddress(string zip)
{
    DataSet result = Table("ZipInfo", "省份", "城市", "地址", "邮编");
    foreach (string[] row in Rows("zip.txt").Where(r => r[0] == zip))
        result.Tables[0].Rows.Add(row[1], row[2], row[3], row[0]);
    return result;
}

// Flights: airline, flight number, start city and airport, arrival city and airport, departure,
// arrival, plane type, stops. They fly daily, so the date does not narrow them.
DataSet Flights(string startCity, string lastCity)
{
    DataSet result = Table("AirlinesTime", "航空公司", "航班号", "出发机场", "到达机场", "出发时间", "到达时间", "机型", "经停");
    foreach (string[] row in Rows("flights.txt").Where(r => r[2] == startCity && r[4] == lastCity))
        result.Tables[0].Rows.Add(row[0], row[1], row[3], row[5], row[6], row[7], row[8], row[9]);
    return result;
}
