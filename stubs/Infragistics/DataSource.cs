// Stand-in for Infragistics.Win.UltraWinDataSource (Infragistics NetAdvantage, outside code): a designer-declared
// list of columns (UltraDataSource.Band.Columns); no screen binds it, so it only keeps the columns.
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        internal string Key { get; }
    }

    public class UltraDataColumnsCollection
    {
        private readonly List<UltraDataColumn> _columnas = new List<UltraDataColumn>();

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn columna in columns) _columnas.Add(columna);
        }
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
