// Stand-in for the DTM500 framework library: menus of a DTM (not the real library).
namespace DRAVEVIO.DTM500.Library
{
    public class DTGMenu
    {
        internal DTGMenu(string identifier, MenuType type)
        {
            Identifier = identifier;
            Type = type;
        }

        public string Identifier { get; private set; }

        public MenuType Type { get; private set; }
    }

    /// <summary>Declares the DTM's menus (the functions the frame offers) and their enabled state.</summary>
    public class DTGMenuManager
    {
        private readonly AppletItemManager _store;

        public DTGMenuManager(IAppletItemManager mgr)
        {
            _store = mgr as AppletItemManager;
        }

        /// <summary>Adds the menu once; a second AddMenu of the same id is ignored.</summary>
        public void AddMenu(string id, MenuType type)
        {
            if (_store == null || string.IsNullOrEmpty(id) || GetMenu(id) != null)
            {
                return;
            }
            _store.Menus.Add(new DTGMenu(id, type));
        }

        /// <summary>The menu added under <paramref name="id"/>, null if none.</summary>
        public DTGMenu GetMenu(string id)
        {
            return _store == null ? null : _store.Menus.Find(menu => menu.Identifier == id);
        }

        /// <summary>Records the connection state that decides which menus are enabled.</summary>
        public void EnableDisableMenus(ConnectState state)
        {
            if (_store != null)
            {
                _store.MenuConnectState = state;
            }
        }
    }
}
