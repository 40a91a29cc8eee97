/*
 * Records which usage types a logical flow consumed, with optional complexity costs, in an
 * AsyncLocal UsageContextData. CountRequest sets the single main item, CountAdditional appends
 * extra ones, and both raise RequestChanged. Calling Initialize early places the data object in
 * the outer flow, so inner async calls mutate that shared instance instead of creating one the
 * caller never sees.
 */
using System.Threading;
using System;
using System.Collections.Generic;

namespace Miroto.Common.Diagnostics
{
    public class UsageContextData
    {
        public UsageContextData()
        {

        }

        public UsageContextData(UsageContextDataItem request = null, List<UsageContextDataItem> additional = null)
        {
            Request = request;
            Additional = additional;
        }

        public UsageContextDataItem Request { get; set; }
        public List<UsageContextDataItem> Additional { get; set; }
    }

    public class UsageContextDataItem
    {
        public UsageContextDataItem()
        {

        }

        public UsageContextDataItem(string usageType, decimal? complexityCost)
        {
            UsageType = usageType;
            ComplexityCost = complexityCost;
        }

        public string UsageType { get; set; }
        public decimal? ComplexityCost { get; set; }
    }

    public static class UsageType
    {
        public static string LoginBankId = "LoginBankId";
        public static string LoginApi = "LoginApi";
        public static string FastighetApi = "FastighetApi";
        public static string FastApi = "FastAPI";
    }

    public sealed class UsageContext
    {
        /// <summary>
        /// Holds a reference, so every flow that inherits it shares and mutates the same object.
        /// </summary>
        private static AsyncLocal<UsageContextData> usage = new AsyncLocal<UsageContextData>();

        /// <summary>
        /// Null until Initialize or a Count call has run in this flow or an ancestor; never creates
        /// data itself.
        /// </summary>
        public static UsageContextData Current { get { return usage.Value; } }

        // If the current is already set, return the existing one, otherwise create a new with blank values
        private static UsageContextData GetOrCreateCurrent()
        {
            return usage.Value ?? (usage.Value = new UsageContextData());
        }

        public static void CountRequest(string usageType, decimal? complexityCost = null)
        {
            var setting = GetOrCreateCurrent();
            // Replaces any earlier main item; e.g. LoginApi then FastAPI leaves only FastAPI.
            setting.Request = new UsageContextDataItem(usageType, complexityCost);

            // Handlers run synchronously with null sender and args, so they must read Current
            // themselves.
            RequestChanged?.Invoke(null, null);
        }

        public static void CountAdditional(string usageType, decimal? complexityCost = null)
        {
            var setting = GetOrCreateCurrent();
            if (setting.Additional == null)
            {
                setting.Additional = new List<UsageContextDataItem>();
            }
            setting.Additional.Add(new UsageContextDataItem(usageType, complexityCost));

            RequestChanged?.Invoke(null, null);
        }

        public static UsageContextData Initialize()
        {
            return GetOrCreateCurrent();
        }

        public static event EventHandler RequestChanged;
    }
}
