// Stand-in for DevExpress.Data and DevExpress.Data.Filtering (DevExpress WinForms suite): the enums and
// summary events the grid views use, and the few criteria operators the program builds. A criteria
// operator prints itself in DevExpress's criteria syntax, which the grid turns into a DataView filter.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public int GroupLevel { get; set; }
        public int RowHandle { get; set; }
        public int GroupRowHandle { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsGroupSummary { get { return GroupRowHandle < 0; } }
        public bool IsTotalSummary { get { return !IsGroupSummary; } }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryExistEventArgs : EventArgs
    {
        public object Item { get; set; }
        public int GroupLevel { get; set; }
        public int GroupRowHandle { get; set; }
        public bool Exists { get; set; }
        public bool IsGroupSummary { get { return GroupRowHandle < 0; } }
    }

    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith }

    public abstract class CriteriaOperator
    {
        public static string ToString(CriteriaOperator op)
        {
            return ReferenceEquals(op, null) ? "" : op.ToString();
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        public override string ToString()
        {
            return "[" + PropertyName + "]";
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            if (Value == null)
                return "null";
            if (Value is string)
                return "'" + ((string)Value).Replace("'", "''") + "'";
            // Dates and other non-string values are printed with Convert.ToString in the invariant
            // culture, unlike DevExpress, which writes dates in criteria text as #...# literals.
            return Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands)
        {
            OperatorType = operatorType;
            Operands = operands;
        }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperator[] Operands { get; private set; }

        public override string ToString()
        {
            return OperatorType + "(" + string.Join(", ", Array.ConvertAll(Operands, o => CriteriaOperator.ToString(o))) + ")";
        }
    }
}
