// Stands in for the server that runs the program.
namespace EasyIoT.Server.Api.Devices {}
namespace EasyIoT.Server.Api.Notification {}
namespace EasyIoT.Server.Api.Zones {}
namespace EasyIoT.Server.Configuration {}
namespace EasyIoT.Server.Tools {}
namespace GenericDriver {}

namespace EasyIoT.Server.Scripts
{
  public class ModuleParameter
  {
    public string Value;
  }

  public static class ModuleHelper
  {
    static System.Collections.Hashtable properties = new();

    public static ModuleParameter GetProperty(string domain, string address, string name)
    {
      return (ModuleParameter)properties[(domain, address, name)];
    }

    public static void SetProperty(string domain, string address, string name, string value)
    {
      properties[(domain, address, name)] = new ModuleParameter { Value = value };
    }
  }

  public static class EventHelper
  {
    public static void SetEvent(string domain, string address, string name)
    {
      System.Console.WriteLine($"{domain} {address} {name} {ModuleHelper.GetProperty(domain, address, name)?.Value}");
    }
  }

  public class ProgramBase
  {
    public static void Main(string[] args)
    {
      if (args.Length == 4)
      {
        ModuleHelper.SetProperty(args[0], args[1], args[2], args[3]);
      }
      var program = new EasyIoT.Automation.ScriptingInstance();
      program.Setup();
      program.Run();
    }
  }
}
