using System;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// Selection handed from one equipment page to the next: the window that opens a picker fills
    /// these fields and the picker reads them. Nothing here is cleared automatically.
    /// </summary>
    public static class PageInfo
    {
        /// <summary>
        /// Role whose equipment is shown.
        /// </summary>
        public static int roleId;

        /// <summary>
        /// Equipment being replaced or worked on, 0 when none.
        /// </summary>
        public static long currentEquipId;

        /// <summary>
        /// Equipment picked in single selection, 0 when none.
        /// </summary>
        public static long selectedEquipId;

        /// <summary>
        /// Equipment picked in multiple selection.
        /// </summary>
        public static List<long> selectedIds = new List<long>();

        /// <summary>
        /// Equipment the picker offers.
        /// </summary>
        public static List<long> optionIds = new List<long>();

        public static SelectType selectType;

        public static EquipFilterType filterType;

        /// <summary>
        /// Equipment part the picker is for.
        /// </summary>
        public static int targetPart;

        /// <summary>
        /// GameConfig.DressEquipType value of the dress request.
        /// </summary>
        public static int dressType;

        /// <summary>
        /// Called with the id of the equipment chosen in the picker.
        /// </summary>
        public static Action<long> callback;
    }
}
