// Stand-in: a small working replacement of the NativeUI menu library, which no registry here serves, written from
// PrisonLife's calls. Each open menu is drawn as lines of text and reads the frame's controls through the host.
using System;
using System.Collections.Generic;
using GTA;

namespace NativeUI
{
    public delegate void ItemSelectEvent(UIMenu sender, UIMenuItem selectedItem, int index);

    public delegate void CheckboxChangeEvent(UIMenu sender, UIMenuCheckboxItem checkboxItem, bool Checked);

    public delegate void ListChangedEvent(UIMenu sender, UIMenuListItem listItem, int newIndex);

    public class MenuPool
    {
        readonly List<UIMenu> menus = new List<UIMenu>();

        public void Add(UIMenu menu) => menus.Add(menu);

        // Each open menu takes the frame's controls; one opened before or during this frame is drawn, and takes
        // input from the next frame on.
        public void ProcessMenus()
        {
            foreach (UIMenu menu in menus.ToArray())
                if (menu.Visible && !menu.Opened) menu.ProcessControls();
            foreach (UIMenu menu in menus)
                if (menu.Visible && menu.Opened) menu.Draw();
        }
    }

    public class UIMenuItem
    {
        public UIMenuItem(string text, string description)
        {
            Text = text;
            Description = description;
        }

        public string Text { get; }
        public string Description { get; }
    }

    // Named by the events' signatures only: the script makes no checkbox or list items.
    public class UIMenuCheckboxItem { }

    public class UIMenuListItem { }

    public class UIMenu
    {
        readonly string title, subtitle;
        readonly List<UIMenuItem> items = new List<UIMenuItem>();
        readonly Dictionary<UIMenuItem, UIMenu> children = new Dictionary<UIMenuItem, UIMenu>();
        UIMenu parent;
        int index;
        bool visible;

        public UIMenu(string title, string subtitle)
        {
            this.title = title;
            this.subtitle = subtitle;
        }

        public event ItemSelectEvent OnItemSelect;
        public event CheckboxChangeEvent OnCheckboxChange;
        public event ListChangedEvent OnListChange;

        internal bool Opened { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = Opened = value; }
        }

        public void AddItem(UIMenuItem item) => items.Add(item);

        public void RefreshIndex() => index = 0;

        // Choosing the item opens the bound menu; going back from it opens this menu again.
        public void BindMenuToItem(UIMenu menuToBind, UIMenuItem itemToBindTo)
        {
            menuToBind.parent = this;
            children[itemToBindTo] = menuToBind;
        }

        internal void ProcessControls()
        {
            if (Game.IsControlJustPressed(2, Control.FrontendUp))
            {
                index = (index + items.Count - 1) % items.Count;
                Draw();
            }
            else if (Game.IsControlJustPressed(2, Control.FrontendDown))
            {
                index = (index + 1) % items.Count;
                Draw();
            }
            else if (Game.IsControlJustPressed(2, Control.FrontendAccept))
            {
                UIMenuItem item = items[index];
                OnItemSelect?.Invoke(this, item, index);
                UIMenu child;
                if (children.TryGetValue(item, out child))
                {
                    Visible = false;
                    child.Visible = true;
                }
            }
            else if (Game.IsControlJustPressed(2, Control.FrontendCancel))
            {
                Visible = false;
                if (parent != null) parent.Visible = true;
            }
        }

        /// <summary>
        /// This writes the menu as lines of console text, whereas NativeUI draws it on screen.
        /// </summary>
        internal void Draw()
        {
            Opened = false;
            Console.WriteLine("menu: " + title + " | " + subtitle);
            for (int i = 0; i < items.Count; i++)
                Console.WriteLine((i == index ? "menu: > " : "menu:   ") + items[i].Text);
            Console.WriteLine("menu: " + items[index].Description);
        }
    }
}
