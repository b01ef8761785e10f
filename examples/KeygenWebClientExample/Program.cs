/*
 * A small product client on a REST base class, driven by a console entry point. The entry point
 * takes the service address as its only argument and reads the name of product 1. It then checks
 * whether product 2 comes back null and tries a POST for product 1, printing any exception that
 * the POST throws.
 */
using System;
using Keygen.WebClient;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace KeygenWebClientExample
{
    public class ProductService : RestWebService
    {
        public string GetName(int id)
        {
            // For id 1 the request path is "products/1.json"; all three methods build the same
            // path and differ in method and result handling.
            return ExecuteJson<string>(GetRequest("products/" + id + ".json", Method.GET), "name");
        }

        public JObject GetProduct(int id)
        {
            return ExecuteJson<JObject>(GetRequest("products/" + id + ".json", Method.GET));
        }

        public void Register(int id)
        {
            var request = GetRequest("products/" + id + ".json", Method.POST);
            // RestSharp serializes the anonymous object into a JSON body with a single id
            // property, e.g. {"id":1}.
            request.AddJsonBody(new { id });
            Execute(request);
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Anything but exactly one argument prints the usage and exits with code 1.
            if (args.Length != 1)
            {
                Console.WriteLine("usage: KeygenWebClientExample.exe <service address>");
                return 1;
            }

            var service = new ProductService { WebAddress = args[0] };

            Console.WriteLine("name of product 1: " + service.GetName(1));
            Console.WriteLine("product 2 is null (404): " + (service.GetProduct(2) == null));

            try
            {
                // Only the POST is guarded; an exception from the two reads above ends the
                // program.
                service.Register(1);
            }
            catch (Exception e)
            {
                Console.WriteLine("POST refused: " + e.GetType().FullName + ": " + e.Message);
            }

            // Returns 0 even when the POST failed, because that exception is caught and only
            // printed.
            return 0;
        }
    }
}
