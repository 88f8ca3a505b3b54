/*
 * Row-detail control that shows one row of a parent grid in a nested input panel. Setup binds the
 * panel to a private BindingSource positioned on that row and sorted like the parent. UpdateSize
 * fits the height to the laid-out items. Removing detaches the commit handlers that Setup
 * attached, with _changedHook carrying that state between the two.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1InputPanel;
using C1.Util.Licensing;
using C1.Win.C1FlexGrid.Localization;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Provides C1InputPanel functionality in rowDetail.
    /// </summary>
    [ToolboxItem(false), LicenseProvider()]
    public partial class C1InputPanelRowDetail : UserControl, IC1FlexGridRowDetail
    {
        private const int _BottomMargin = 4;
        private BindingSource _myDs;
        private bool _changedHook;

        /// <summary>
        /// <see cref="C1.Win.C1InputPanel.C1InputPanel"/> that is nested in this rowDetail.
        /// </summary>
        protected C1.Win.C1InputPanel.C1InputPanel C1InputPanel;

        #region Operational Methods
        /// <summary>
        /// The setup method is called just after the rowDetail is attached to a grid.
        /// </summary>
        public virtual void Setup(C1FlexGrid parentGrid, int rowIndex)
        {
            if (parentGrid is null)
                return;

            // Setup does nothing when the panel already has a data source, so a second call keeps
            // the first binding.
            if (C1InputPanel.DataSource is object)
                return;

            var items = C1InputPanel.Items;
            // Counted before binding so that a later difference shows that assigning DataSource
            // changed the item list.
            var recordCount = items.Count;

            var dataMember = parentGrid.DataMember;
            var dataSource = parentGrid.DataSource;
            if (dataSource is null)
                return;

            _myDs = new BindingSource(dataSource, dataMember);

            var dataSourceRow = parentGrid.Rows[rowIndex].DataIndex;
            try
            {
                // A DataIndex below zero falls back to the first record. If the Position setter
                // throws, the error is raised through the parent grid with row and column -1, and
                // the panel stays unbound.
                _myDs.Position = dataSourceRow >= 0 ? dataSourceRow : 0;
            }
            catch (Exception ex)
            {
                var e = new GridErrorEventArgs(-1, -1, ex, false);
                parentGrid?.RaiseGridError(e);
                return;
            }
            var bcm = parentGrid.BindingContext;
            if (bcm is object)
            {
                // When both lists support sorting, the parent's current sort is copied so that the
                // detail list orders rows the same way.
                if (bcm[dataSource, dataMember] is CurrencyManager cm &&
                    cm.List is IBindingListView lv1 &&
                    _myDs.List is IBindingListView lv2 &&
                    lv1.SupportsSorting &&
                    lv2.SupportsSorting)
                {
                    lv2.ApplySort(lv1.SortDescriptions);
                }

                C1InputPanel.DataSource = _myDs;
            }

            // If binding changed the item list, leading header, navigator and separator items are
            // removed in that order. Otherwise, existing components that have a data field but no
            // source are given the panel's source.
            if (recordCount != items.Count)
            {
                // ommit header, navigator and separator if any
                if (items[0] is InputGroupHeader)
                {
                    items.RemoveAt(0);
                }
                if (items[0] is InputDataNavigator)
                {
                    items.RemoveAt(0);
                }
                if (items[0] is InputSeparator)
                {
                    items.RemoveAt(0);
                }
            }
            else
            {
                foreach (var item in items)
                {
                    if (item is InputComponent ic &&
                        !string.IsNullOrEmpty(ic.DataField) &&
                        ic.DataSource is null)
                    {
                        ic.DataSource = C1InputPanel.DataSource;
                    }
                }
            }

            // Without delayed commit, each committed change ends the edit on the BindingSource at
            // once. _changedHook records that Removing must unsubscribe these handlers.
            if ((parentGrid.EditOptions & EditFlags.DelayedCommit) == 0)
            {
                _changedHook = true;
                foreach (var item in items)
                {
                    if (item is InputComponent ic)
                    {
                        ic.ChangeCommitted += HookIC_ChangeCommitted;
                    }
                }
            }
        }

        private void HookIC_ChangeCommitted(object sender, EventArgs e)
        {
            _myDs.EndEdit();
        }

        /// <summary>
        /// The size of the rowDetail is getting decided right before showing.
        /// </summary>
        public virtual void UpdateSize(C1FlexGrid parentGrid, int rowIndex, Size proposedSize)
        {
            Size size = Size.Empty;

            size.Width = proposedSize.Width;

            var items = C1InputPanel.Items;
            if (items is object && items.Count > 0)
            {
                // Layout runs first so that item bounds are current. The height is the last item's
                // bottom plus twice the BorderStyle value plus 4, so a bottom of 120 with
                // FixedSingle (1) gives 126. With no items, the height stays 0.
                C1InputPanel.Element.Layout();
                // bottom align for the last item
                size.Height = items[items.Count - 1].Bounds.Bottom + 2 * (int)BorderStyle + _BottomMargin;
            }
            Size = size;
        }

        /// <summary>
        /// Just before hiding rowDetail, rowDetail's Removing function is called.
        /// </summary>
        public virtual void Removing(C1FlexGrid parentGrid, int rowIndex)
        {
            if (_changedHook)
            {
                foreach (var item in C1InputPanel.Items)
                {
                    if (item is InputComponent ic)
                    {
                        ic.ChangeCommitted -= HookIC_ChangeCommitted;
                    }
                }
                _changedHook = false;
            }
        }

        #endregion
    }
}
