// Stand-in for DevExpress.XtraNavBar: a navigation bar on a scrolling panel, each group a caption above its items drawn
// as link labels; a click on an item raises the item's LinkClicked, then the bar's, with the item's link.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarItem
    {
        public NavBarItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (LinkClicked != null)
                LinkClicked(sender, e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }

    public class NavBarGroup
    {
        private readonly List<NavBarItemLink> itemLinks = new List<NavBarItemLink>();
        public NavBarGroup(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public List<NavBarItemLink> ItemLinks { get { return itemLinks; } }
    }

    public class NavBarControl : FlowLayoutPanel
    {
        private readonly List<NavBarGroup> groups = new List<NavBarGroup>();

        public event NavBarLinkEventHandler LinkClicked;

        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public List<NavBarGroup> Groups { get { return groups; } }

        /// <summary>Lays out the groups and their items as they stand.</summary>
        public void EndUpdate()
        {
            // Nothing added to Groups or ItemLinks is shown until this runs, and each call
            // rebuilds every label. The real control lays out new groups and links at once, and
            // its EndUpdate only closes a BeginUpdate.
            Controls.Clear();
            foreach (NavBarGroup group in groups)
            {
                Controls.Add(new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 8, 3, 3) });
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    LinkLabel label = new LinkLabel { Text = link.Item.Caption, AutoSize = true, Tag = link, Margin = new Padding(15, 3, 3, 3) };
                    label.LinkClicked += (s, e) =>
                    {
                        NavBarLinkEventArgs args = new NavBarLinkEventArgs((NavBarItemLink)((Control)s).Tag);
                        args.Link.Item.RaiseLinkClicked(this, args);
                        if (LinkClicked != null)
                            LinkClicked(this, args);
                    };
                    Controls.Add(label);
                }
            }
        }
    }
}
