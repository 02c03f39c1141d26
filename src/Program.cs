/*
 * Waits for Enter, fetches a JSON array from a local HTTP endpoint, prints each element, then
 * waits for Enter again.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Json;

namespace WebApi.ConsumingEndpoints
{
    class Program
    {
        static void Main(string[] args)
        {
            var requester = new HttpClient();
            Console.WriteLine("Start Consuming");
            Console.ReadLine();

            var consuming =
            requester.GetAsync("http://localhost:8080/endpoints/episode/")
                .ContinueWith(result =>
                {
                    var response = result.Result;

                    // A non-success status throws here, faulting the continuation so
                    // consuming.Wait rethrows it inside an AggregateException.
                    response.EnsureSuccessStatusCode();

                    var reading =
                    response.Content.ReadAsAsync<JsonArray>().ContinueWith(readResult =>
                    {
                        foreach (var entry in readResult.Result)
                        { 
                            Console.WriteLine(entry); 
                        }
                    });
                    // Keeps the outer continuation running until printing ends, so consuming.Wait
                    // also waits for the output.
                    reading.Wait();
                    
                });
          consuming.Wait();
          Console.ReadLine();
        }
    }
}
