using AddinExpress.MSO;

namespace AutoMate
{
    // handles AddinExpress folder events
    public class OutlookFolderEvents : AddinExpress.MSO.ADXOutlookItemsEvents
    {
        private EZLogger _logger;
        private AutoMate.AddinModule _module;

        public OutlookFolderEvents(ADXAddinModule module)
            : base(module)
        {
            // The cast throws if the module passed in is not AddinModule; the logger is taken from
            // the module once, here.
            this._module = ((AutoMate.AddinModule)(module));
            this._logger = this._module.Logger;
        }

        /// <summary>
        /// The handlers are left empty, so folder adds, changes and removals are received but do
        /// nothing.
        /// </summary>
        public override void ProcessItemAdd(object item)
        {
        }

        public override void ProcessItemChange(object item)
        {
        }

        public override void ProcessItemRemove()
        {
        }
    }
}
