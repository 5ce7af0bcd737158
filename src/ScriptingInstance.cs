/*
 * Reads a humidity property of the Esp8266 node N3S0 and prints it, then sets it to "3323" and
 * calls EventHelper.SetEvent for the same property; Run is empty.
 */
using System;
using EasyIoT.Server;
using EasyIoT.Server.Api;
using EasyIoT.Server.Api.Devices;
using EasyIoT.Server.Api.Notification;
using EasyIoT.Server.Api.Zones;
using EasyIoT.Server.Configuration;
using EasyIoT.Server.Scripts;
using EasyIoT.Server.Tools;
using GenericDriver;

namespace EasyIoT.Automation

{
  public class ScriptingInstance : ProgramBase
  {
    public void Setup()
    {
      Console.WriteLine("test programa 111");
      ModuleParameter prop = ModuleHelper.GetProperty("Esp8266", "N3S0", "Sensor.Humidity");
            
      // Without this check, reading prop.Value would throw when no property comes back.
      if(prop !=null)
      {
        Console.WriteLine(prop.Value);
      }

      // This runs after the read, so the value printed above is the one from before "3323" is set.
      ModuleHelper.SetProperty("Esp8266", "N3S0", "Sensor.Humidity","3323");

      EventHelper.SetEvent("Esp8266", "N3S0", "Sensor.Humidity");
    }

    public void Run()
    {          
    }
  }
}
