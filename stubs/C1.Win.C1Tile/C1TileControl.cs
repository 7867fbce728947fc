/*
 * Stand-in for ComponentOne's C1Tile (not served by any registry): a tile control that shows its
 * groups' tiles as buttons with their text and raises TileClicked when one is pressed. Templates
 * carry no layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Tile
{
    public class Template : Component
    {
        public string Name { get; set; }
    }

    public class Tile : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Template Template { get; set; }
    }

    public class Group : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<Tile> Tiles { get; } = new List<Tile>();
    }

    public class TileEventArgs : EventArgs
    {
        public TileEventArgs(Tile tile)
        {
            Tile = tile;
        }

        public Tile Tile { get; }
    }

    public class C1TileControl : FlowLayoutPanel
    {
        public List<Group> Groups { get; } = new List<Group>();
        public List<Template> Templates { get; } = new List<Template>();

        public event EventHandler<TileEventArgs> TileClicked;

        public C1TileControl()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// Lays out one caption per group and one button per tile, in the groups' order.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Controls.Clear();
            foreach (var group in Groups)
            {
                Controls.Add(new Label { Text = group.Text, AutoSize = true });
                SetFlowBreak(Controls[Controls.Count - 1], true);
                foreach (var tile in group.Tiles)
                {
                    var button = new Button { Name = tile.Name, Text = tile.Text, Tag = tile, Size = new Size(140, 90) };
                    button.Click += (s, e) => TileClicked?.Invoke(this, new TileEventArgs(tile));
                    Controls.Add(button);
                }
                if (Controls.Count > 0)
                    SetFlowBreak(Controls[Controls.Count - 1], true);
            }
        }
    }
}
