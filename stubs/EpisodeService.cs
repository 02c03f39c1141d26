// Stands in for the episode service: serves the file named by its argument, or 404.
using System.IO;
using System.Net;

class EpisodeService
{
    static void Main(string[] args)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://localhost:8080/endpoints/episode/");
        listener.Start();
        while (true)
        {
            var response = listener.GetContext().Response;
            if (File.Exists(args[0]))
                response.Close(File.ReadAllBytes(args[0]), true);
            else
            {
                response.StatusCode = 404;
                response.Close();
            }
        }
    }
}
