// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics NetAdvantage, outside code): UltraTabControl on a
// Windows Forms TabControl whose pages are the UltraTabPageControls (TabPages); an UltraTab names a page by key.
// The Wizard style shows no tab headers: the selected tab's page is all there is.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Wizard = 2 }

    /// <summary>La página de una pestaña.</summary>
    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Los controles comunes a todas las pestañas (aquí, ninguno se muestra aparte).</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    /// <summary>Una pestaña: su clave, su texto y su página.</summary>
    public class UltraTab
    {
        private string _text;
        private UltraTabPageControl _tabPage;

        public string Key { get; set; }

        public string Text
        {
            get => _text;
            set { _text = value; if (_tabPage != null) _tabPage.Text = value; }
        }

        public UltraTabPageControl TabPage
        {
            get => _tabPage;
            set { _tabPage = value; if (value != null && _text != null) value.Text = _text; }
        }
    }

    public class UltraTabsCollection
    {
        private readonly List<UltraTab> _tabs = new List<UltraTab>();
        private readonly UltraTabControl _control;

        internal UltraTabsCollection(UltraTabControl control) { _control = control; }

        public UltraTab this[string key] =>
            _tabs.FirstOrDefault(t => t.Key == key) ?? throw new ArgumentException("No existe la pestaña " + key, nameof(key));

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var tab in tabs)
            {
                _tabs.Add(tab);
                if (tab.TabPage != null && !_control.TabPages.Contains(tab.TabPage)) _control.TabPages.Add(tab.TabPage);
            }
        }

        internal UltraTab De(TabPage pagina) => _tabs.FirstOrDefault(t => t.TabPage == pagina);
    }

    /// <summary>Pestañas con su página; SelectedTab muestra la página de esa pestaña.</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private UltraTabControlStyle _style;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public new UltraTab SelectedTab
        {
            get => Tabs.De(base.SelectedTab);
            set => base.SelectedTab = value?.TabPage;
        }

        /// <summary>Wizard: sin encabezados de pestaña.</summary>
        public UltraTabControlStyle Style
        {
            get => _style;
            set
            {
                _style = value;
                if (value == UltraTabControlStyle.Wizard)
                {
                    Appearance = TabAppearance.FlatButtons;
                    SizeMode = TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
            }
        }

        protected override Control.ControlCollection CreateControlsInstance() => new Controles(this);

        /// <summary>Como la de TabControl, pero la página de controles comunes no es una pestaña.</summary>
        private class Controles : TabControl.ControlCollection
        {
            public Controles(UltraTabControl owner) : base(owner) { }

            public override void Add(Control value)
            {
                if (value is UltraTabSharedControlsPage) return;
                base.Add(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
