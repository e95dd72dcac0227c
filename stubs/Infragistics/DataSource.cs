// Stand-in for Infragistics.Win.UltraWinDataSource (Infragistics NetAdvantage, outside code): a designer-declared
// list of columns (UltraDataSource.Band.Columns); no screen binds it nor reads its columns, so it keeps nothing.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { }
    }

    public class UltraDataColumnsCollection
    {
        public void AddRange(object[] columns) { }
    }

    public class UltraDataBand
    {
        public UltraDataColumnsCollection Columns { get; } = new UltraDataColumnsCollection();
    }

    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { container?.Add(this); }

        public UltraDataBand Band { get; } = new UltraDataBand();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
