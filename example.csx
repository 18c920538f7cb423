// Plays Excel's part, as a workbook's macro.
LoadAssembly("bin/Debug/net48/AModelDriver4PowerPivot.dll");
var driver = new AModelDriver4PowerPivot.ModelDriver();
driver.Initialize(new Microsoft.Office.Interop.Excel.Workbook());
driver.AddComputedColumn("Sales", "Net", "[Amount] - [Tax]");
driver.UpdateComputedColumn("Sales", "Net", "[Amount]");
driver.RemoveComputedColumn("Sales", "Net");
driver.AddMeasure("Sales", "Total", "SUM(Sales[Amount])");
driver.UpdateMeasure("Sales", "Total", "SUM(Sales[Net])");
driver.RemoveMeasure("Sales", "Total");
driver.AddRelationShip("Sales", "ShipDate", "Dates", "Date", false);
driver.RemoveRelationShip("Sales", "ShipDate", "Dates", "Date");
