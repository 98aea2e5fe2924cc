using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.ViewModels
{
    /// <summary>
    /// Edits a <see cref="DeviceServiceInfoModel"/> in place: the fields of the service information
    /// dialog and of the service information page of the connect wizard. The numbers are edited as
    /// text; a text that is no number is kept and reported, the model keeps its last number.
    /// </summary>
    public sealed class DeviceServiceInfoViewModel : ViewModel, IDataErrorInfo
    {
        private static IList<RegionInfo> _countries;
        private readonly DeviceServiceInfoModel _model;
        private readonly DateTimeOffset _date;
        private string _machineMileage;
        private string _machineRunningHours;

        /// <summary>Gets the edited model.</summary>
        public DeviceServiceInfoModel Model
        {
            get { return this._model; }
        }

        /// <summary>Gets the name of the mechanic (from the licence or the account).</summary>
        public string MechanicName
        {
            get { return this._model.MechanicName; }
        }

        /// <summary>Gets the countries to choose from, by name.</summary>
        public IList<RegionInfo> Countries
        {
            get
            {
                if (_countries == null)
                {
                    _countries = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                        .Select(culture =>
                        {
                            try
                            {
                                return new RegionInfo(culture.Name);
                            }
                            catch (ArgumentException)
                            {
                                return null;
                            }
                        })
                        .Where(region => region != null)
                        .GroupBy(region => region.TwoLetterISORegionName)
                        .Select(group => group.First())
                        .OrderBy(region => region.DisplayName, StringComparer.CurrentCulture)
                        .ToList().AsReadOnly();
                }
                return _countries;
            }
        }

        /// <summary>Gets or sets the country; compared by its two-letter code.</summary>
        public RegionInfo Country
        {
            get
            {
                RegionInfo country = this._model.Country;
                if (country == null)
                    return null;
                // The instance of the list, so that a combo box finds it.
                return this.Countries.FirstOrDefault(region => region.TwoLetterISORegionName == country.TwoLetterISORegionName) ?? country;
            }
            set
            {
                this._model.Country = value;
                this.OnPropertyChanged("Country");
            }
        }

        /// <summary>Gets the date of the service: when the device was connected.</summary>
        public DateTimeOffset Date
        {
            get { return this._date; }
        }

        public string Customer
        {
            get { return this._model.Customer; }
            set { this._model.Customer = value; this.OnPropertyChanged("Customer"); }
        }

        public string MachineKind
        {
            get { return this._model.MachineKind; }
            set { this._model.MachineKind = value; this.OnPropertyChanged("MachineKind"); }
        }

        public string MachineRegistrationNumber
        {
            get { return this._model.MachineRegistrationNumber; }
            set { this._model.MachineRegistrationNumber = value; this.OnPropertyChanged("MachineRegistrationNumber"); }
        }

        /// <summary>Gets or sets the mileage as text.</summary>
        public string MachineMileage
        {
            get
            {
                return this._machineMileage;
            }
            set
            {
                this._machineMileage = value;
                int number;
                if (TryParse(value, out number))
                    this._model.MachineMileage = number;
                this.OnPropertyChanged("MachineMileage");
            }
        }

        /// <summary>Gets or sets the running hours as text.</summary>
        public string MachineRunningHours
        {
            get
            {
                return this._machineRunningHours;
            }
            set
            {
                this._machineRunningHours = value;
                int number;
                if (TryParse(value, out number))
                    this._model.MachineRunningHours = number;
                this.OnPropertyChanged("MachineRunningHours");
            }
        }

        public string MechanicRemarks
        {
            get { return this._model.MechanicRemarks; }
            set { this._model.MechanicRemarks = value; this.OnPropertyChanged("MechanicRemarks"); }
        }

        /// <summary>
        /// Tells whether both numbers are numbers.
        /// </summary>
        public bool IsValid()
        {
            int number;
            return TryParse(this._machineMileage, out number) && TryParse(this._machineRunningHours, out number);
        }

        private static bool TryParse(string text, out int number)
        {
            return int.TryParse(text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number);
        }

        #region IDataErrorInfo

        string IDataErrorInfo.Error
        {
            get { return null; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                int number;
                if (columnName == "MachineMileage" && !TryParse(this._machineMileage, out number))
                    return Resources.ServiceInfo_MachineMileageNegative;
                if (columnName == "MachineRunningHours" && !TryParse(this._machineRunningHours, out number))
                    return Resources.ServiceInfo_MachineRunningHoursNegative;
                return null;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceServiceInfoViewModel"/> class.
        /// </summary>
        /// <param name="model">The service information to edit.</param>
        /// <param name="date">The date of the service.</param>
        public DeviceServiceInfoViewModel(DeviceServiceInfoModel model, DateTimeOffset date)
        {
            if (model == null)
                throw new ArgumentNullException("model");
            this._model = model;
            this._date = date;
            this._machineMileage = model.MachineMileage.ToString(CultureInfo.CurrentCulture);
            this._machineRunningHours = model.MachineRunningHours.ToString(CultureInfo.CurrentCulture);
        }
        #endregion
    }
}
