// Stands in for the EDIUS editor's part: it creates the agent, calls EdiusStartup (which starts
// ValneVik3Shell.exe beside the agent) and, when the editor closes, EdiusShutdown.
using System;
using EdiusValneVikAgent;

class Program
{
    static void Main()
    {
        IVSNetAgent agent = new ValneVikAgent();
        agent.EdiusStartup();
        Console.WriteLine("The shell is started; press Enter to close the editor.");
        Console.ReadLine();
        agent.EdiusShutdown();
    }
}
