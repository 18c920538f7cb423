/*
 * Declares a COM-visible data type enumeration and a dual interface that takes an Excel workbook
 * and then adds, removes or updates computed columns and measures, and adds or removes
 * relationships, each addressed by table and name.
 */
using System;
using System.Runtime.InteropServices;

namespace AModelDriver4PowerPivot
{
    [ComVisible(true)]
    public enum AMD4PDataType
    {
        /// <summary>
        /// The values are set explicitly because COM callers see these numbers, so reordering
        /// members would not change what clients pass.
        /// </summary>
        Text = 0,
        Date = 1,
        DecimalNumber = 2,
        WholeNumber = 3,
        Currency = 4,
        Boolean = 5
    }
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelDriver
    {
        void Initialize(Microsoft.Office.Interop.Excel.Workbook thisWorkbook);

        void AddComputedColumn(string tableName, string ColumnName, string expression);
        void RemoveComputedColumn(string tableName, string ColumnName);
        void UpdateComputedColumn(string tableName, string ColumnName, string expression);

        void AddMeasure(string tableName, string measureName, string expression);
        void RemoveMeasure(string tableName, string measureName);
        void UpdateMeasure(string tableName, string measureName, string expression);

        /// <summary>
        /// A relationship links a column on the many side to a column on the one side.
        /// </summary>
        void AddRelationShip(string manyTableName, string manyColumnName, string oneTableName, string oneColumnName, bool active);
        void RemoveRelationShip(string manyTableName, string manyColumnName, string oneTableName, string oneColumnName);

    }

}
