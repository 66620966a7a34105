/*
 * Prints the names of all public static string lists in GlobalConst whose comma-separated entries
 * include the model passed as the only argument.
 */
using System;
using System.Linq;
using System.Reflection;
using BRITETO.Printer;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- MODEL");
    return 1;
}
// Matching is exact and case-sensitive, and empty entries from trailing commas are dropped before
// comparing.
var lists = typeof(GlobalConst).GetFields(BindingFlags.Public | BindingFlags.Static)
    .Where(f => f.FieldType == typeof(string)
        && ((string)f.GetValue(null)).Split(',', StringSplitOptions.RemoveEmptyEntries).Contains(args[0]))
    .Select(f => f.Name).ToList();
Console.WriteLine(lists.Count > 0 ? string.Join(Environment.NewLine, lists) : $"No list names {args[0]}.");
return 0;
