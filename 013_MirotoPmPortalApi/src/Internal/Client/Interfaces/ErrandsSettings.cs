/*
 * Gathers errand settings into one object per area: action, keys, priority, status, description,
 * class, consumption, participants, accounting, price models, reasons, billing dates and warranty.
 * It also holds a manufacturer list, a system object, a nullable isExternal flag and a list of
 * classes.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettings
    {
        public ErrandsSettingsAction action { get; set; }
        public ErrandsSettingsKeys keys { get; set; }
        public ErrandsSettingsPriority priority { get; set; }
        public ErrandsSettingsStatus status { get; set; }
        public ErrandsSettingsDescription description { get; set; }
        /// <summary>
        /// errandClass holds a single ErrandsSettingsClass, while errandClasses lists several of
        /// the same type.
        /// </summary>
        public ErrandsSettingsClass errandClass { get; set; }
        public ErrandsSettingsConsumption consumption { get; set; }
        public ErrandsSettingsParticipants participants { get; set; }
        public ErrandsSettingsAccounting accounting { get; set; }
        public ErrandsSettingsPriceModels priceModels { get; set; }
        public ErrandsSettingsReasons reasons { get; set; }
        public ErrandsSettingsBillingDates billingDates { get; set; }
        public List<EstateStructureInstallationManufacturer> manufacturers { get; set; }
        public ErrandsSettingsWarrenty warranty { get; set; }
        /// <summary>
        /// This is nullable, so an unset value is kept apart from false.
        /// </summary>
        public bool? isExternal { get; set; }
        public ErrandsSettingsSystem system { get; set; }
        public List<ErrandsSettingsClass> errandClasses { get; set; }
    }
}
