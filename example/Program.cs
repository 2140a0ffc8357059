// Stands in for the COM caller that uses the library on Windows: loads the LP file given as the one
// argument, prints its items, then the faulty ones.
using SystemBom.Parser;

ISystemBom bom = new SystemBom.Parser.SystemBom();
try
{
    bom.Load(args[0]);
}
catch (Exception e)
{
    Console.WriteLine(e.Message);
    return 1;
}

foreach (var item in bom.GetItems())
{
    Console.WriteLine($"Id={item.Id} Designator={item.Designator} Comment={item.Comment} Quantity={item.Quantity} ItemRevisionGuid={item.ItemRevisionGuid} LibraryName={item.LibraryName}");
    foreach (var property in item.GetProperties())
        Console.WriteLine($"  {property.Name}={property.Value}");
}
Console.WriteLine("Faulty: " + string.Join(", ", Helper.LoadBomFile(args[0]).Select(i => i.Designator)));
return 0;
