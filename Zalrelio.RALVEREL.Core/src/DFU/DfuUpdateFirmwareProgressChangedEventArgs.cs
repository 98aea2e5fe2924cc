/*
 * Progress report for a firmware update that adds, to the percentage and user state kept by
 * ProgressChangedEventArgs, the index of the alternate being processed, its name, the total number
 * of alternates and the DfuDevice.StDfuOperation under way. All values are fixed at construction
 * and exposed read-only.
 */
using System;
using System.ComponentModel;

namespace Zalrelio.RALVEREL.Core.DFU
{
    public sealed class DfuUpdateFirmwareProgressChangedEventArgs : ProgressChangedEventArgs
    {
        private readonly Int32 _alternate;
        public Int32 Alternate
        {
            get
            {
                return _alternate;
            }
        }

        private readonly String _alternateName;
        public String AlternateName
        {
            get
            {
                return _alternateName;
            }
        }

        private readonly Int32 _totalAlternates;
        public Int32 TotalAlternates
        {
            get
            {
                return _totalAlternates;
            }
        }

        private readonly DfuDevice.StDfuOperation _operation;
        public DfuDevice.StDfuOperation Operation
        {
            get
            {
                return _operation;
            }
        }

        /// <summary>
        /// progressPercentage and userState go to the base class unchanged; the other values are
        /// stored as given without checks, so alternateName may be null and alternate is not
        /// compared with totalAlternates.
        /// </summary>
        public DfuUpdateFirmwareProgressChangedEventArgs(Int32 progressPercentage, Int32 alternate, String alternateName, Int32 totalAlternates, DfuDevice.StDfuOperation operation, Object userState)
            : base(progressPercentage, userState)
        {
            _alternate = alternate;
            _alternateName = alternateName;
            _totalAlternates = totalAlternates;
            _operation = operation;
        }
    }
}
