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
        /// The rules that a new item in this folder runs.
        /// </summary>
        internal RuleSet RuleSet;

        /// <summary>
        /// A new item runs the folder's rules; changes and removals do nothing.
        /// </summary>
        public override void ProcessItemAdd(object item)
        {
            this._module.RunRules(this.RuleSet);
        }

        public override void ProcessItemChange(object item)
        {
        }

        public override void ProcessItemRemove()
        {
        }
    }
}
