/*
 * Checks RestWebService against a local TestServer that all tests in this class share through an
 * xUnit class fixture. xUnit builds a new class instance per test but reuses the fixture, so the
 * constructor resets the server to status 200 and an empty body each time. Client wraps the
 * protected helpers so a test can read a reply as a typed object, text, raw bytes or one JSON
 * field, and can post a JSON body. The cases cover deserialization, the exception type and message
 * for each failure status, and how request bodies are written.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Keygen.WebClient;
using RestSharp;
using Xunit;

namespace Tests.KeygenWebClient
{
    public class RestWebServiceTests : IClassFixture<TestServer>
    {
        public class Reply
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        public class Body
        {
            public string Name { get; set; }
            public string Note { get; set; }
            public DateTime When { get; set; }
        }

        /// <summary>
        /// Every request targets "item" on WebAddress; the server ignores the path and answers all
        /// requests the same way.
        /// </summary>
        private class Client : RestWebService
        {
            public RestRequest Get() => GetRequest("item", Method.GET);
            public T Typed<T>() where T : new() => Execute<T>(Get());
            public string Text() => Execute(Get());
            public byte[] Raw() => ExecuteRaw(Get());
            public T Field<T>(string field) where T : class => ExecuteJson<T>(Get(), field);

            public void Post(object body)
            {
                var request = GetRequest("item", Method.POST);
                request.AddJsonBody(body);
                Execute(request);
            }
        }

        private readonly TestServer server;
        private readonly Client client;

        public RestWebServiceTests(TestServer server)
        {
            this.server = server;
            server.Status = 200;
            server.Body = "";
            // The fixture's Address carries the free port that the server picked when it started.
            client = new Client { WebAddress = server.Address };
        }

        [Fact]
        public void Execute_typed_reply_is_deserialized()
        {
            server.Body = "{\"Name\":\"key\",\"Count\":3}";

            var reply = client.Typed<Reply>();

            Assert.Equal("key", reply.Name);
            Assert.Equal(3, reply.Count);
        }

        [Fact]
        public void Execute_gives_text_and_raw_bytes()
        {
            // The non-ASCII é checks that text is decoded as UTF-8 and that the raw bytes match
            // what the server wrote.
            server.Body = "{\"a\":\"é\"}";

            Assert.Equal("{\"a\":\"é\"}", client.Text());
            Assert.Equal(Encoding.UTF8.GetBytes("{\"a\":\"é\"}"), client.Raw());
        }

        [Fact]
        public void ExecuteJson_picks_a_field_and_gives_null_for_a_missing_one()
        {
            server.Body = "{\"data\":{\"Name\":\"key\",\"Count\":7}}";

            Assert.Equal(7, client.Field<Reply>("data").Count);
            Assert.Null(client.Field<Reply>("missing"));
        }

        [Fact]
        public void ExecuteJson_gives_null_for_404()
        {
            server.Status = 404;
            server.Body = "{\"data\":{\"Name\":\"key\"}}";

            // With status 404, ExecuteJson gives null even though the body holds the requested
            // field.
            Assert.Null(client.Field<Reply>("data"));
        }

        [Theory]
        [InlineData(502, typeof(WebConnectionException))]
        [InlineData(503, typeof(WebConnectionException))]
        [InlineData(504, typeof(WebConnectionException))]
        [InlineData(401, typeof(WebAuthException))]
        [InlineData(403, typeof(WebAuthException))]
        [InlineData(400, typeof(InvalidOperationException))]
        [InlineData(500, typeof(InvalidOperationException))]
        public void Failure_status_throws_its_exception(int status, Type expected)
        {
            server.Status = status;

            // ThrowsAny accepts any exception, and the exact type check after it keeps a subclass
            // such as WebAuthException from passing where WebConnectionException is expected.
            var e = Assert.ThrowsAny<Exception>(() => client.Text());

            Assert.Equal(expected, e.GetType());
        }

        [Fact]
        public void A_refused_connection_throws_WebConnectionException()
        {
            // Binding to port 0 and stopping at once gives a port number with no listener, so the
            // connection is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var e = Assert.ThrowsAny<Exception>(() => new Client { WebAddress = "http://localhost:" + port }.Text());

            Assert.Equal(typeof(WebConnectionException), e.GetType());
        }

        [Fact]
        public void WebAuthException_is_a_WebConnectionException()
        {
            server.Status = 401;

            Assert.ThrowsAny<WebConnectionException>(() => client.Text());
        }

        [Theory]
        [InlineData(502, "{\"Message\":\"down\"}", "down")]
        [InlineData(401, "{\"message\":\"no key\"}", "no key")]
        [InlineData(400, "{\"error\":\"bad field\"}", "bad field")]
        [InlineData(500, "{\"Error\":\"crashed\"}", "crashed")]
        [InlineData(500, "{\"Message\":\"first\",\"Error\":\"last\"}", "first")]
        [InlineData(502, "", "Connexion invalide au service Web.")]
        [InlineData(403, "[1,2]", "Erreur d'authentification client.")]
        [InlineData(400, "not json", "Requête invalide.")]
        [InlineData(500, "{\"Message\":\"\"}", "Erreur de service Web interne.")]
        public void Failure_message_comes_from_the_body_or_the_fallback(int status, string body, string message)
        {
            // From these cases: the message key is matched in either case, and Message wins over
            // Error when both are present. An empty value, a non-object body or a body that is not
            // JSON falls back to a fixed French text that depends on the status.
            server.Status = status;
            server.Body = body;

            var e = Assert.ThrowsAny<Exception>(() => client.Text());

            Assert.Equal(message, e.Message);
        }

        [Fact]
        public void Request_body_leaves_nulls_out_and_writes_dates_as_utc_iso()
        {
            var when = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);

            client.Post(new Body { Name = "key", When = when });

            // Note is null, so it is left out, and the UTC date is written with a trailing Z and
            // no fractional seconds.
            Assert.Equal("{\"Name\":\"key\",\"When\":\"2024-05-06T07:08:09Z\"}", server.LastRequestBody);
        }
    }
}
