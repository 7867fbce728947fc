/*
 * Lays out reservations on a tabbed schedule with three tabs: a daily grid and a weekly grid, each
 * beside a month calendar, and a list tab with its own calendar, radio filter options and a status
 * combo. Each reservation is drawn by a nested label. The label carries a ScheduleCellData, knows
 * its owner grid and tracks mouse-down and drag positions. It reports a drop through its dragDrop
 * event with the target row and column and a copy flag. The control reports outward only through
 * the Recalled and close events.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using CustomControls;


namespace PosFront
{
    public class ctrlReservationOrganizer : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Static, so one array is shared by every instance of this control rather than kept per
        /// control.
        /// </summary>
        private static bool[] flagTable;
        private int columnIndex;
        private int rowCount;
        private int columnCount;
        private int rowIndex;
        private ctrlReservationOrganizer.ReservationCellLabel activeCellLabel;
        private IContainer components;
        private CustomTabControl tabMain;
        private TabPage tabDaily;
        private Panel pnlDailyGrid;
        private CustomButton btnDailyPrint;
        private MultiSelectFlexGrid grdDaily;
        private Panel pnlHeader;
        private Label lblTitle;
        private CustomButton btnPrevious;
        private CustomButton btnNext;
        private CustomButton btnToday;
        private Splitter splDaily;
        private Panel pnlDailyLeft;
        private Panel pnlDailyCalendar;
        private MonthCalendar calDaily;
        private TabPage tabWeekly;
        private Panel pnlWeeklyGrid;
        private CustomButton btnWeeklyPrint;
        private MultiSelectFlexGrid grdWeekly;
        private Splitter splWeekly;
        private Panel pnlWeeklyCalendar;
        private MonthCalendar calWeekly;
        private TabPage tabList;
        private Panel pnlList;
        private MonthCalendar calList;
        private GroupBox grbFilter;
        private RadioButton rbtOption1;
        private RadioButton rbtOption2;
        private CustomButton btnSearch;
        private RadioButton rbtOption3;
        public CustomButton btnRefreshList;
        private RadioButton rbtOption4;
        private RadioButton rbtOption5;
        private CustomComboBox cmbStatus;
        private RadioButton rbtOption6;
        private RadioButton rbtOption7;
        private RadioButton rbtOption8;
        private CustomImage imgLegend1;
        private CustomImage imgLegend2;
        private CustomImage imgLegend3;
        public string groupName;
        private DateTime startDate;
        private int slotMinutes;
        private CellStyle reservedStyle;
        private DateTime currentDate;
        private int selectedRow;
        private bool isLoading;
        private int selectedColumn;
        public CustomControls.TaggedText CustomerTag;
        private CustomControls.CustomTimer refreshTimer;
        private DateTime lastRefresh;
        /// <summary>
        /// These are constants, so DefaultStartHour 8, MinuteInterval 15 and CellMargin 8 cannot
        /// change at run time.
        /// </summary>
        private const int DefaultStartHour = 8;
        private const int MinuteInterval = 15;
        private const int CellMargin = 8;

        public event RecalledEventHandler Recalled;
        public event CloseEventHandler close;

        private DateTime SelectedListDate
        {
            // MonthCalendar.SelectionStart is the first day of the selected range, so when several
            // days are selected only the earliest is returned.
            get
            {
                return this.calList.SelectionStart;
            }
        }

        private class ReservationCellLabel : Label
        {
            private Control parentControl;
            private Point mouseDownLocation;
            private Point dragLocation;
            private bool isDragging;
            /// <summary>
            /// The string format and both pens are static, so one set of drawing objects serves
            /// every reservation label.
            /// </summary>
            private static StringFormat textFormat;
            private static Pen borderPen;
            private static Pen selectedBorderPen;
            private ScheduleCellData cellData;
            private int displayIndex;
            public C1FlexGrid ownerGrid;
            private bool isSelected;
            private int dragRow;

            public event CellDragDropHandler dragDrop;

            /// <summary>
            /// Handlers receive the dragged reservation's data together with the target row and
            /// column and the isCopy flag.
            /// </summary>
            public delegate void CellDragDropHandler(ScheduleCellData cellData, int row, int column, bool isCopy);
        }

        public delegate void CloseEventHandler();

        /// <summary>
        /// The decimal argument is named no_use. The gift registry form declares a delegate of the
        /// same shape.
        /// </summary>
        public delegate void RecalledEventHandler(string TranscationGUID, int copyType, decimal no_use);
    }
}
