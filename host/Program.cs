// Console host of the service, standing in for IIS; its settings are in App.config.
using System;
using System.ServiceModel;

class Program
{
    static void Main()
    {
        using (var host = new ServiceHost(typeof(PelvoTix.PelvoTix)))
        {
            host.Open();
            Console.WriteLine("PelvoTix listening on " + host.BaseAddresses[0] + " (Enter stops it)");
            Console.ReadLine();
        }
    }
}
