// Stand-in for Infragistics.Win.UltraWinToolbars (Infragistics NetAdvantage, outside code): a toolbars manager whose
// toolbars are Windows Forms ToolStrips (one ToolStripButton per ButtonTool) inside UltraToolbarsDockArea panels
// docked to the sides of the form.
//
// How a designer-style form (frm_Base) uses it:
//
//   var utb_menu = new UltraToolbar("utb_menu");                 // a toolbar (its key is not kept)
//   var nuevo = new ButtonTool("Nuevo");                          // the tool as shown in that toolbar
//   var nuevoRaiz = new ButtonTool("Nuevo");                      // the manager's tool with the same key
//   this.utbm_menu = new UltraToolbarsManager(this.components);
//   this._frm_Base_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();      // and _Left, _Right, _Bottom
//   ((ISupportInitialize)(this.utbm_menu)).BeginInit();
//   this.utbm_menu.DockWithinContainer = this;
//   utb_menu.DockedPosition = DockedPosition.Top;                // Top (default), Bottom, Left or Right
//   utb_menu.Tools.AddRange(new ToolBase[] { nuevo, … });
//   this.utbm_menu.Toolbars.AddRange(new UltraToolbar[] { utb_menu });
//   nuevoRaiz.SharedProps.Caption = "Nuevo";                     // Caption, Visible, Enabled: the button's text,
//   this.utbm_menu.Tools.AddRange(new ToolBase[] { nuevoRaiz, … });  // visibility and enabled state
//   this.utbm_menu.ToolClick += new ToolClickEventHandler(this.utbm_menu_ToolClick);
//   this._frm_Base_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
//   this._frm_Base_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbm_menu;
//   this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Top);   // (the four dock areas)
//   ((ISupportInitialize)(this.utbm_menu)).EndInit();
//
//   private void utbm_menu_ToolClick(object sender, ToolClickEventArgs e) { switch (e.Tool.Key) { case "Buscar": … } }
//   utbm_menu.Tools["Guardar"].SharedProps.Visible = false;      // hide a tool; .Enabled = false disables it
//
// A tool in a toolbar shares the SharedProps of the manager's tool with its key (its Caption defaults to the key).
// A dock area shows the toolbars of its manager docked at its DockedPosition and sizes itself to them (0 when none);
// at EndInit (or when the container's handle is created) the manager adds a dock area for any toolbar position that
// has none. MenuSettings, ToolbarSettings, Style and MenuAnimationStyle are plain holders; Visible hides all toolbars.
// Under test, a tool is the ToolStripButton named with its key in the dock area's ToolStrip: PerformClick()
// raises ToolClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum ToolbarStyle { Office2003 = 3 }
    public enum MenuAnimationStyle { Slide = 4 }

    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class ToolbarSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>Lo que ven todas las instancias de una herramienta: texto, visibilidad, habilitación.</summary>
    public class SharedProps
    {
        private readonly ToolBase _tool;
        private string _caption;
        private bool _visible = true;
        private bool _enabled = true;

        internal SharedProps(ToolBase tool) { _tool = tool; }

        public string Caption
        {
            get => _caption ?? _tool.Key;
            set { _caption = value; _tool.Avisar(); }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; _tool.Avisar(); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; _tool.Avisar(); }
        }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps _sharedProps;

        protected ToolBase(string key)
        {
            Key = key;
            _sharedProps = new SharedProps(this);
        }

        public string Key { get; }

        /// <summary>Las del manager para la herramienta de su clave, si la tiene; si no, las propias.</summary>
        public SharedProps SharedProps
        {
            get
            {
                var raiz = Manager?.Tools.Buscar(Key);
                return raiz != null && raiz != this ? raiz._sharedProps : _sharedProps;
            }
        }

        internal UltraToolbarsManager Manager => Toolbar?.Manager ?? RaizDe;
        internal UltraToolbar Toolbar;
        internal UltraToolbarsManager RaizDe;

        internal void Avisar() => Manager?.Refrescar(false);
    }

    /// <summary>Una herramienta que es un botón.</summary>
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> _tools = new List<ToolBase>();
        private readonly Action<ToolBase> _alAgregar;
        private readonly Action _cambio;

        internal ToolsCollection(Action<ToolBase> alAgregar, Action cambio)
        {
            _alAgregar = alAgregar;
            _cambio = cambio;
        }

        public ToolBase this[string key] => Buscar(key) ?? throw new KeyNotFoundException("No existe la herramienta " + key);

        public void AddRange(ToolBase[] tools)
        {
            foreach (var tool in tools)
            {
                _alAgregar(tool);
                _tools.Add(tool);
            }
            _cambio();
        }

        internal ToolBase Buscar(string key) => _tools.FirstOrDefault(t => t.Key == key);
        public IEnumerator<ToolBase> GetEnumerator() => _tools.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _tools.GetEnumerator();
    }

    /// <summary>Una barra: sus herramientas, en el lado del contenedor que dice DockedPosition.</summary>
    public class UltraToolbar
    {
        private DockedPosition _dockedPosition;

        public UltraToolbar(string key)
        {
            Tools = new ToolsCollection(t => t.Toolbar = this, () => Manager?.Refrescar(true));
        }

        public ToolsCollection Tools { get; }

        public DockedPosition DockedPosition
        {
            get => _dockedPosition;
            set { _dockedPosition = value; Manager?.Refrescar(true); }
        }

        internal UltraToolbarsManager Manager;
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> _toolbars = new List<UltraToolbar>();
        private readonly UltraToolbarsManager _manager;

        internal ToolbarsCollection(UltraToolbarsManager manager) { _manager = manager; }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var toolbar in toolbars)
            {
                toolbar.Manager = _manager;
                _toolbars.Add(toolbar);
            }
            _manager.Refrescar(true);
        }

        public IEnumerator<UltraToolbar> GetEnumerator() => _toolbars.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _toolbars.GetEnumerator();
    }

    public class ToolClickEventArgs : EventArgs
    {
        internal ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>El dueño de las barras y herramientas de un formulario; avisa ToolClick con la herramienta pulsada.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> _areas = new List<UltraToolbarsDockArea>();
        private ContainerControl _dockWithinContainer;
        private bool _visible = true;
        private bool _iniciando;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(t => t.RaizDe = this, () => Refrescar(false));
            Toolbars = new ToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ToolsCollection Tools { get; }
        public ToolbarsCollection Toolbars { get; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public ToolbarStyle Style { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }

        public event ToolClickEventHandler ToolClick;

        /// <summary>El formulario en cuyos lados se acoplan las barras.</summary>
        public ContainerControl DockWithinContainer
        {
            get => _dockWithinContainer;
            set
            {
                if (_dockWithinContainer != null) _dockWithinContainer.HandleCreated -= Contenedor_HandleCreated;
                _dockWithinContainer = value;
                if (value != null) value.HandleCreated += Contenedor_HandleCreated;
            }
        }

        /// <summary>false oculta todas las barras.</summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                foreach (var area in _areas) area.Visible = value;
            }
        }

        public void BeginInit() { _iniciando = true; }

        public void EndInit()
        {
            _iniciando = false;
            AsegurarAreas();
            Refrescar(true);
        }

        internal void Registrar(UltraToolbarsDockArea area)
        {
            if (!_areas.Contains(area)) _areas.Add(area);
            area.Visible = _visible;
        }

        internal void Quitar(UltraToolbarsDockArea area) => _areas.Remove(area);

        internal void Refrescar(bool estructura)
        {
            if (_iniciando) return;
            foreach (var area in _areas) area.Mostrar(estructura);
        }

        internal void Pulsar(ToolBase tool) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));

        private void Contenedor_HandleCreated(object sender, EventArgs e)
        {
            AsegurarAreas();
            Refrescar(true);
        }

        /// <summary>Una zona de acople por cada lado que tiene barras y aún no la tiene.</summary>
        private void AsegurarAreas()
        {
            if (_dockWithinContainer == null) return;
            foreach (var lado in Toolbars.Select(t => t.DockedPosition).Distinct().ToList())
            {
                if (_areas.Any(a => a.DockedPosition == lado)) continue;
                var area = new UltraToolbarsDockArea { DockedPosition = lado };
                area.ToolbarsManager = this;
                _dockWithinContainer.Controls.Add(area);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) DockWithinContainer = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>Un lado del formulario donde se muestran las barras del manager acopladas a ese lado.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private readonly List<ToolStrip> _barras = new List<ToolStrip>();
        private UltraToolbarsManager _toolbarsManager;
        private DockedPosition _dockedPosition;

        public UltraToolbarsDockArea()
        {
            Dock = DockStyle.Top;
        }

        public DockedPosition DockedPosition
        {
            get => _dockedPosition;
            set
            {
                _dockedPosition = value;
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom
                     : value == DockedPosition.Left ? DockStyle.Left
                     : value == DockedPosition.Right ? DockStyle.Right
                     : DockStyle.Top;
                Mostrar(true);
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => _toolbarsManager;
            set
            {
                _toolbarsManager?.Quitar(this);
                _toolbarsManager = value;
                _toolbarsManager?.Registrar(this);
                Mostrar(true);
            }
        }

        private bool Vertical => _dockedPosition == DockedPosition.Left || _dockedPosition == DockedPosition.Right;

        /// <summary>Arma (estructura) o pone al día (texto, visible, habilitado) las barras de este lado.</summary>
        internal void Mostrar(bool estructura)
        {
            var barras = _toolbarsManager == null ? new List<UltraToolbar>()
                : _toolbarsManager.Toolbars.Where(t => t.DockedPosition == _dockedPosition).ToList();
            if (estructura || barras.Count != _barras.Count)
            {
                SuspendLayout();
                foreach (var barra in _barras) { Controls.Remove(barra); barra.Dispose(); }
                _barras.Clear();
                foreach (var toolbar in barras)
                {
                    var barra = new ToolStrip
                    {
                        Dock = Vertical ? DockStyle.Left : DockStyle.Top,
                        GripStyle = ToolStripGripStyle.Hidden,
                        LayoutStyle = Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow,
                    };
                    foreach (var tool in toolbar.Tools)
                    {
                        var boton = new ToolStripButton { Name = tool.Key, Tag = tool, DisplayStyle = ToolStripItemDisplayStyle.Text };
                        boton.Click += (s, e) => _toolbarsManager?.Pulsar(tool);
                        barra.Items.Add(boton);
                    }
                    _barras.Add(barra);
                    Controls.Add(barra);
                }
                ResumeLayout();
            }
            foreach (var barra in _barras)
            {
                foreach (ToolStripItem boton in barra.Items)
                {
                    var props = ((ToolBase)boton.Tag).SharedProps;
                    boton.Text = props.Caption;
                    boton.Visible = props.Visible;
                    boton.Enabled = props.Enabled;
                }
            }
            Ajustar();
        }

        /// <summary>El grosor de la zona es el de sus barras (0 sin barras).</summary>
        private int Grosor => _barras.Sum(b => Vertical ? b.PreferredSize.Width : b.PreferredSize.Height);

        private void Ajustar()
        {
            if (Vertical) Width = Grosor;
            else Height = Grosor;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Vertical) width = Grosor;
            else height = Grosor;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolbarsManager?.Quitar(this);
            base.Dispose(disposing);
        }
    }
}
