// Stand-in for the Android host: the console is the phone's screen, standard input its touch screen.
namespace MLInsects.Host;

public static class Program
{
    /// <summary>dotnet run --project stubs/Host [-- --data DIR]: starts the app, then reads one command a line.</summary>
    public static int Main(string[] args)
    {
        var data = args.SkipWhile(a => a != "--data").Skip(1).FirstOrDefault() ?? ".run";
        Console.WriteLine($"[host] app data in {Path.GetFullPath(data)}; commands: tap <text or Tag>, type <Tag> <text>, "
                          + "back, photo <file>, pick <file>, screen, quit");
        using var host = HostApp.Start(data, Console.Out);
        while (host.Do(Console.ReadLine()))
        {
        }
        return 0;
    }
}
