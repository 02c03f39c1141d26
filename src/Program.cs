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

            requester.GetAsync("http://localhost:8080/endpoints/episode/")
                .ContinueWith(result =>
                {
                    var response = result.Result;

                    // A failure status throws here inside the continuation, so nothing is printed.
                    response.EnsureSuccessStatusCode();

                    response.Content.ReadAsAsync<JsonArray>().ContinueWith(readResult =>
                    {
                        foreach (var entry in readResult.Result)
                        { 
                            Console.WriteLine(entry); 
                        }
                    });
                    
                });
          // This ReadLine keeps the process alive while the continuations run on pool threads;
          // pressing Enter before the reply arrives ends the program without printing.
          Console.ReadLine();
        }
    }
}
