using System;

namespace Brabevex.Client.Presentation.Forms.NetControls
{
    /// <summary>
    /// Provides data for task panel events.
    /// </summary>
    public class BrabevexTaskPanelEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor and exposed without a setter, so every handler sees the
        /// same panel; null when the event names none.
        /// </summary>
        private BrabevexTaskPanel taskPanel = null;
        /// <summary>
        /// Null when created without a group, including through both shorter constructors.
        /// </summary>
        private BrabevexTaskGroup taskGroup = null;

        /// <summary>
        /// Initializes a new instance of the BrabevexTaskPanelEventArgs class.
        /// </summary>
        public BrabevexTaskPanelEventArgs() : this((BrabevexTaskPanel)null, (BrabevexTaskGroup)null) { }

        /// <summary>
        /// Initializes a new instance of the BrabevexTaskPanelEventArgs class with the specified panel.
        /// </summary>
        public BrabevexTaskPanelEventArgs(BrabevexTaskPanel BrabevexTaskPanel) : this(BrabevexTaskPanel, (BrabevexTaskGroup)null) { }

        /// <summary>
        /// Initializes a new instance of the BrabevexTaskPanelEventArgs class with the specified panel and group objects.
        /// </summary>
        public BrabevexTaskPanelEventArgs(BrabevexTaskPanel taskPanel, BrabevexTaskGroup taskGroup)
        {
            // Nulls are accepted unchecked; the shorter constructors pass null for whatever they
            // omit.
            this.taskPanel = taskPanel;
            this.taskGroup = taskGroup;
        }

        /// <summary>
        /// Gets a value of the BrabevexTaskPanel or null.
        /// </summary>
        public BrabevexTaskPanel TaskPanel { get { return this.taskPanel; } }

        /// <summary>
        /// Gets a value of the BrabevexTaskGroup or null.
        /// </summary>
        public BrabevexTaskGroup TaskGroup { get { return this.taskGroup; } }
    }
}
