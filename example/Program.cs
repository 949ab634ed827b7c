/*
 * Loads a brand from the JSON file named by the first argument, then prints each reading with its
 * supplied value and an alert flag.
 */
using System;
using System.IO;
using System.Text.Json;
using OrionIoTService;

var brand = JsonSerializer.Deserialize<Brand>(File.ReadAllText(args[0]))!;
Console.WriteLine($"{brand.Description} template {brand.templateId} serial {brand.serialAddress}");
for(int i = 0; i < brand.CustomKeys.Count; i++){
    var reading = brand.CustomKeys[i];
    // Readings pair with the later arguments in order, so too few arguments throws
    // IndexOutOfRangeException.
    var value = args[i + 1];
    var alert = reading.alertConfig.enabled && reading.alertConfig.isAlert(value);
    Console.WriteLine($"{reading.key} {reading.oid} {value}{(alert ? " ALERT" : "")}");
}
