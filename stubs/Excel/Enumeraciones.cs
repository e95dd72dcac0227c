// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program: a plain stand-in, not Excel).
// The constants the module names, with Excel's own values.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Each enum here holds only some of Excel's members.
    /// </summary>
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignRight = -4152 }

    public enum XlVAlign { xlVAlignBottom = -4107 }

    public enum Constants { xlCenter = -4108 }

    public enum XlBorderWeight { xlThin = 2, xlMedium = -4138 }

    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }

    public enum XlLineStyle { xlLineStyleNone = -4142 }

    public enum XlReferenceStyle { xlA1 = 1 }

    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }
}
