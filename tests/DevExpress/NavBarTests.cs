using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Xunit;

namespace PrivoVik.Tests.DevExpressReplacement
{
    public class NavBarTests
    {
        class ClickableNavBar : NavBarControl
        {
            public void ClickAt(Point p) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)); }
        }

        // A click on an item's link raises LinkClicked on the item (sender = item) and on the control,
        // with e.Link.Item the clicked item; clicks outside the links raise nothing.
        [Fact]
        public void ClickOnLinkRaisesLinkClickedWithItem()
        {
            ClickableNavBar nav = new ClickableNavBar { Size = new Size(150, 400) };
            NavBarGroup group = new NavBarGroup { Caption = "g", Expanded = true, GroupStyle = NavBarGroupStyle.SmallIconsText };
            NavBarItem first = new NavBarItem { Caption = "first" }, last = new NavBarItem { Caption = "last" };
            foreach (NavBarItem item in new[] { first, last }) { nav.Items.Add(item); group.ItemLinks.Add(item); }
            nav.Groups.Add(group);
            object itemSender = null;
            NavBarItem itemArg = null, controlArg = null;
            foreach (NavBarItem item in new[] { first, last })
                item.LinkClicked += (s, e) => { itemSender = s; itemArg = e.Link.Item; };
            nav.LinkClicked += (s, e) => controlArg = e.Link.Item;

            // From the bottom up: the empty area raises nothing, the first link met is the last item's.
            for (int y = nav.Height - 1; y >= 0 && itemArg == null; y--)
                nav.ClickAt(new Point(50, y));

            Assert.Same(last, itemSender);
            Assert.Same(last, itemArg);
            Assert.Same(last, controlArg);
            Assert.True(group.Expanded);
        }
    }
}
