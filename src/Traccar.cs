/*
 * Wraps the server's HTTP API in a process-wide singleton that blocks on each async call with
 * GetAwaiter().GetResult(). Login and the device and driver lists go through c, while the other
 * calls build GET URLs on Settings.TachoApiUrl with the shared HttpClient. Non-success statuses
 * throw through EnsureSuccessStatusCode unless a method catches them and returns a fallback text.
 * Device and driver records become Domain objects, and group names are looked up once per id and
 * cached.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace TachoClient
{
    public class Traccar
    {
        HttpClient http;
        Client c;
        private Traccar()
        {
            http = new HttpClient();
            c = new Client(http);
        }

        /// <summary>
        /// Created once by the static initializer; the private constructor prevents other
        /// instances, so one HttpClient and one group cache serve the whole process.
        /// </summary>
        public static Traccar Instance = new Traccar();
        Dictionary<int, string> groupCache = new();


        /// <summary>
        /// Returns "-" when the key is missing, and "?" when attributes is null or not a JObject,
        /// because the cast or the lookup throws. Values are turned to text with JToken.ToString.
        /// </summary>
        static string GetAttribute(object attributes, string key)
        {
            try
            {
                return ((JObject)attributes).TryGetValue(key, out JToken value) ? value.ToString() : "-";
            }
            catch (Exception)
            {

                return "?";
            }
        }

        /// <summary>
        /// Returns the companyId attribute of the reply, or 0 when it is missing or not an integer,
        /// since "-" and "?" both fail to parse. Exceptions from the call itself reach the caller.
        /// </summary>
        public int Login(string username, string password)
        {
            var s = c.Session2Async(new Body { Email = username, Password = password }).GetAwaiter().GetResult();
            if (!int.TryParse(GetAttribute(s.Attributes, "companyId"), out int companyid))
            {
                return 0;
            }
            return companyid;
        }

        /// <summary>
        /// Any failure, including an error status, returns the id as text, so the caller always
        /// gets something to show.
        /// </summary>
        public string GetCompanyName(int companyid)
        {
            try
            {
                var res = http.GetAsync($"{Settings.TachoApiUrl}/getcompanyname?companyid={companyid}").GetAwaiter().GetResult();
                res.EnsureSuccessStatusCode();
                return res.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                return companyid.ToString();
            }
        }

        public IEnumerable<Domain.VehicleTacho> GetTachoVehicles()
        {
            List<Domain.VehicleTacho> tachoVehicles = new();
            foreach (Device d in c.DevicesAllAsync().GetAwaiter().GetResult())
            {

                // Missing attributes show as "-", and the last constructor argument is left at its
                // default.
                tachoVehicles.Add(new Domain.VehicleTacho(d.Id, GetAttribute(d.Attributes, "license_plate"), d.Name, GetGroupName(d.GroupId), GetAttribute(d.Attributes, "tachoType"), GetAttribute(d.Attributes, "tachoDataModel"), GetAttribute(d.Attributes, "tachoModel"), default));
            }

            return tachoVehicles;
        }

        /// <summary>
        /// Each id is fetched at most once per process. Fallback values from a failed lookup are
        /// cached too, so that group keeps showing its id until restart.
        /// </summary>
        string GetGroupName(int groupid)
        {
            if (!groupCache.ContainsKey(groupid))
                groupCache.Add(groupid, GetGroupNameFromSource(groupid));

            return groupCache[groupid];
        }

        string GetGroupNameFromSource(int groupid)
        {
            // Negative ids return "-" without a request.
            if (groupid < 0) return "-";
            try
            {
                var res = http.GetAsync($"{Settings.TachoApiUrl}/getgroupname?groupid={groupid}").GetAwaiter().GetResult();
                res.EnsureSuccessStatusCode();
                return res.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                return groupid.ToString();
            }
        }


        public IEnumerable<Domain.DriverTacho> GetTachoDrivers()
        {
            List<Domain.DriverTacho> tachoDriver = new();
            foreach (Driver d in c.DriversAllAsync().GetAwaiter().GetResult())
            {
                tachoDriver.Add(new Domain.DriverTacho(d.Id, d.Name, d.UniqueId, "-", default, default));
            }

            return tachoDriver.ToArray();
        }

        public IEnumerable<Domain.TachoDownload> GetDownloadsList(string type, int entityid)
        {
            var res = http.GetAsync($"{Settings.TachoApiUrl}/getdownloadslist?type={type}&entityid={entityid}").GetAwaiter().GetResult();
            res.EnsureSuccessStatusCode();
            // The body must be a JSON array of TachoDownload; an error status throws before any
            // parsing.
            return JsonConvert.DeserializeObject<Domain.TachoDownload[]>(res.Content.ReadAsStringAsync().GetAwaiter().GetResult());
        }

        public string Delete(int downloadid)
        {
            var res = http.GetAsync($"{Settings.TachoApiUrl}/delete?downloadid={downloadid}").GetAwaiter().GetResult();
            res.EnsureSuccessStatusCode();
            // Returns "OK" only after a success status; any other status throws instead, so
            // callers checking for "OK" receive either "OK" or an exception.
            return "OK";
        }

        public int GetPendingDownloadsCount(int companyid)
        {
            var res = http.GetAsync($"{Settings.TachoApiUrl}/getpendingdownloadscount?companyid={companyid}").GetAwaiter().GetResult();
            res.EnsureSuccessStatusCode();
            // The body is parsed as a plain integer; non-numeric text throws FormatException.
            return Convert.ToInt32(res.Content.ReadAsStringAsync().GetAwaiter().GetResult());
        }

        public IEnumerable<string> GetFilesReadyForDownload(int companyid)
        {
            var res = http.GetAsync($"{Settings.TachoApiUrl}/getfilesreadyfordownload?companyid={companyid}").GetAwaiter().GetResult();
            res.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<string[]>(res.Content.ReadAsStringAsync().GetAwaiter().GetResult());
        }

        public string SetDownloadReceived(string s3id)
        {
            var res = http.GetAsync($"{Settings.TachoApiUrl}/setdownloadreceived?s3id=" + s3id).GetAwaiter().GetResult();
            res.EnsureSuccessStatusCode();
            return "OK";
        }

        public string RequestDownload(string type, int entityid, int companyid, DateTime startdate, DateTime enddate, bool fileOverview, bool fileActivities, bool fileEventsandFaults, bool fileDetailedSpeed, bool fileTechnicalData, bool fileCardDownload)
        {
            // Dates are sent as yyyy-MM-dd, so the time part is dropped, and the flags go out as
            // their bool ToString text, True or False.
            var res = http.GetAsync($"{Settings.TachoApiUrl}/requestdownload?type={type}&entityid={entityid}&companyid={companyid}&startdate={startdate:yyyy-MM-dd}&enddate={enddate:yyyy-MM-dd}&fileOverview={fileOverview}&fileActivities={fileActivities}&fileEventsandFaults={fileEventsandFaults}&fileDetailedSpeed={fileDetailedSpeed}&fileTechnicalData={fileTechnicalData}&fileCardDownload={fileCardDownload}").GetAwaiter().GetResult();
            res.EnsureSuccessStatusCode();
            return "OK";
        }
    }
}
