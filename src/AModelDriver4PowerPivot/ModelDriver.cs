/*
 * Builds text commands that create, alter or drop computed columns, measures and relationships in
 * a workbook's embedded data model, and sends each one through an Analysis Services connection.
 * Initialize must run first: it initializes the workbook's model and connects the shared server
 * field that every other method uses. Each method puts its arguments directly into its command,
 * quoting table names and bracketing column or measure names.
 */
using System.Runtime.InteropServices;
using Microsoft.AnalysisServices;

namespace AModelDriver4PowerPivot
{
    [ComVisible(true)]
    public class ModelDriver : IModelDriver
    {
        /// <summary>
        /// Stays null until Initialize connects it, so calling any other method first fails on this
        /// field.
        /// </summary>
        private Server server;

        public void Initialize(Microsoft.Office.Interop.Excel.Workbook thisWorkbook)
        {
            thisWorkbook.Model.Initialize();
            server = new Server();
            server.Connect("Data Source=$Embedded$");
        }

        public void AddComputedColumn(string tableName, string ColumnName, string expression) => server.Execute($"CREATE COLUMN '{tableName}'[{ColumnName}] = {expression}");
        public void RemoveComputedColumn(string tableName, string ColumnName) => server.Execute($"DROP COLUMN '{tableName}'[{ColumnName}]");
        public void UpdateComputedColumn(string tableName, string ColumnName, string expression) => server.Execute($"ALTER COLUMN '{tableName}'[{ColumnName}] = {expression}");

        public void AddMeasure(string tableName, string measureName, string expression) => server.Execute($"CREATE MEASURE '{tableName}'[{measureName}] = {expression}");
        public void RemoveMeasure(string tableName, string measureName) => server.Execute($"DROP MEASURE '{tableName}'[{measureName}]");
        public void UpdateMeasure(string tableName, string measureName, string expression) => server.Execute($"ALTER MEASURE '{tableName}'[{measureName}] = {expression}");

        /// <summary>
        /// The bool becomes "True" or "False" in the command, as C# string interpolation formats
        /// it.
        /// </summary>
        public void AddRelationShip(string manyTableName, string manyColumnName, string oneTableName, string oneColumnName, bool active) => server.Execute($"CREATE RELATIONSHIP '{manyTableName}'[{manyColumnName}] TO '{oneTableName}'[{oneColumnName}] ACTIVE = {active}");
        public void RemoveRelationShip(string manyTableName, string manyColumnName, string oneTableName, string oneColumnName) => server.Execute($"DROP RELATIONSHIP '{manyTableName}'[{manyColumnName}] TO '{oneTableName}'[{oneColumnName}]");
    }
}
