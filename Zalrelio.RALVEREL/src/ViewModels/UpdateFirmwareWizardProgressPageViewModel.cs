using Zalrelio.RALVEREL.Core.DFU;
using Zalrelio.RALVEREL.Models;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// A page of the firmware update wizard that shows the progress of writing the firmware or of
    /// leaving the update mode: percent, the memory written (target) and the operation.
    /// </summary>
    public sealed class UpdateFirmwareWizardProgressPageViewModel : WizardIntermediatePageViewModel
    {
        private readonly UpdateFirmwareWizardModel _model;

        /// <summary>Gets the progress in percent.</summary>
        public int Progress
        {
            get { return this._model.Progress; }
        }

        /// <summary>Gets the name of the memory being written.</summary>
        public string AlternateName
        {
            get { return this._model.AlternateName; }
        }

        /// <summary>Gets the number of the memory being written.</summary>
        public int Alternate
        {
            get { return this._model.Alternate; }
        }

        /// <summary>Gets the number of memories to write.</summary>
        public int TotalAlternates
        {
            get { return this._model.TotalAlternates; }
        }

        /// <summary>Gets the operation under way.</summary>
        public DfuDevice.StDfuOperation Operation
        {
            get { return this._model.Operation; }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateFirmwareWizardProgressPageViewModel"/> class.
        /// </summary>
        internal UpdateFirmwareWizardProgressPageViewModel(UpdateFirmwareWizardModel model, string displayName, string description)
            : base(displayName, description)
        {
            this._model = model;
        }
        #endregion
    }
}
