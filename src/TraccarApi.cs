using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace TachoClient
{
    /// <summary>
    /// Client of the Traccar REST API at Settings.TraccarUrl, with the calls that Traccar.cs makes.
    /// The server's session is a cookie, kept by the HttpClient's handler between calls. Each await
    /// leaves the caller's context, because Traccar.cs blocks on these tasks from the UI thread.
    /// </summary>
    public class Client
    {
        private readonly HttpClient http;

        public Client(HttpClient http)
        {
            this.http = http;
        }

        /// <summary>Opens a session (POST /session) and returns its user.</summary>
        public async Task<User> Session2Async(Body body)
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["email"] = body.Email, ["password"] = body.Password });
            return await Read<User>(await http.PostAsync(Settings.TraccarUrl + "/session", form).ConfigureAwait(false)).ConfigureAwait(false);
        }

        public async Task<ICollection<Device>> DevicesAllAsync()
        {
            return await Read<List<Device>>(await http.GetAsync(Settings.TraccarUrl + "/devices").ConfigureAwait(false)).ConfigureAwait(false);
        }

        public async Task<ICollection<Driver>> DriversAllAsync()
        {
            return await Read<List<Driver>>(await http.GetAsync(Settings.TraccarUrl + "/drivers").ConfigureAwait(false)).ConfigureAwait(false);
        }

        /// <summary>A non-success status throws, with the status and the server's answer in its message.</summary>
        private static async Task<T> Read<T>(HttpResponseMessage response)
        {
            string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}: {text}");
            }
            return JsonConvert.DeserializeObject<T>(text);
        }
    }

    /// <summary>The login form of POST /session.</summary>
    public class Body
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }

    public class User
    {
        public object Attributes { get; set; }
    }

    public class Device
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int GroupId { get; set; }
        public object Attributes { get; set; }
    }

    public class Driver
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string UniqueId { get; set; }
        public object Attributes { get; set; }
    }
}
