/*
 * Defines the shape of the configuration section that lists the available reports. Each report has
 * a key, a file, a type, optional sub-reports, an optional role list and an optional product list.
 * ReportsSection exposes the report collection, and both collections key their elements by the
 * "key" attribute. ReportElement adds two helpers that turn the comma-separated role and product
 * strings into arrays for callers to check against.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Enums.Core;

namespace TellaLin.UIDataModel.Reports
{
    /// <summary>
    /// Section holds the name under which this section is looked up in the configuration file.
    /// </summary>
    public class ReportsSection : ConfigurationSection
    {
        public const string Section = "uipReports";

        /// <summary>
        /// Because this is the default collection, report entries can sit directly inside the
        /// section element without a wrapping "Reports" element.
        /// </summary>
        [ConfigurationProperty("Reports", IsDefaultCollection = true)]
        public ReportCollection Reports
        {
            get { return (ReportCollection) this["Reports"]; }
            set { this["Reports"] = value; }
        }

        /// <summary>
        /// The attribute is required, so a section without it fails configuration validation when
        /// it is loaded, even though an empty default is declared.
        /// </summary>
        [ConfigurationProperty("reportDefinition", DefaultValue = "", IsRequired = true, IsKey = false)]
        public string ReportDefinition
        {
            get { return (string) this["reportDefinition"]; }
            set { this["reportDefinition"] = value; }
        }
    }

    public class ReportCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ReportElement();
        }

        /// <summary>
        /// Keys elements by ReportElement.Key, so two entries with the same key clash within one
        /// collection. Any other element type is rejected with an ArgumentException.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            var reportElement = element as ReportElement;
            if (reportElement != null) return reportElement.Key;
            throw new ArgumentException("Unexpected configuration element.", "element");
        }

        /// <summary>
        /// Looks up a report by its key. The "as" cast yields null instead of throwing if the
        /// stored element is not a ReportElement.
        /// </summary>
        public ReportElement this[string index] => BaseGet(index) as ReportElement;
    }

    public class SubReportCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new SubReportElement();
        }

        /// <summary>
        /// This mirrors ReportCollection but works with SubReportElement, keyed by its own "key"
        /// attribute.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            var subReportElement = element as SubReportElement;
            if (subReportElement != null) return subReportElement.Key;
            throw new ArgumentException("Unexpected configuration element.", "element");
        }

        public SubReportElement this[string index] => BaseGet(index) as SubReportElement;
    }

    public class SubReportElement : ConfigurationElement
    {
        [ConfigurationProperty("key", DefaultValue = "", IsRequired = true, IsKey = true)]
        public string Key
        {
            get { return (string) this["key"]; }
            set { this["key"] = value; }
        }

        [ConfigurationProperty("file", DefaultValue = "", IsRequired = true, IsKey = false)]
        public string File
        {
            get { return (string) this["file"]; }
            set { this["file"] = value; }
        }
    }

    public class ReportElement : ConfigurationElement
    {
        [ConfigurationProperty("name", DefaultValue = "", IsRequired = true, IsKey = false)]
        public string Name
        {
            // The getter returns the stored attribute after passing it through
            // StringHelper.Translate on every read. The setter stores the value as given, so
            // reading it back may not return the same string.
            get { return StringHelper.Translate((string) this["name"]); }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("key", DefaultValue = "", IsRequired = true, IsKey = true)]
        public string Key
        {
            get { return (string) this["key"]; }
            set { this["key"] = value; }
        }

        /// <summary>
        /// The default is written as the enum member's name. The configuration system converts it
        /// to ReportType when the attribute is read.
        /// </summary>
        [ConfigurationProperty("type", DefaultValue = "UserBased", IsRequired = true, IsKey = false)]
        public ReportType Type
        {
            get { return (ReportType) this["type"]; }
            set { this["type"] = value; }
        }

        [ConfigurationProperty("filter", DefaultValue = "", IsRequired = false, IsKey = false)]
        public string Filter
        {
            get { return (string) this["filter"]; }
            set { this["filter"] = value; }
        }

        [ConfigurationProperty("file", DefaultValue = "", IsRequired = true, IsKey = false)]
        public string File
        {
            get { return (string) this["file"]; }
            set { this["file"] = value; }
        }

        [ConfigurationProperty("subReports", IsDefaultCollection = false)]
        public SubReportCollection SubReports
        {
            get { return (SubReportCollection) this["subReports"]; }
            set { this["subReports"] = value; }
        }

        [ConfigurationProperty("roles", DefaultValue = "", IsRequired = false, IsKey = false)]
        public string Roles
        {
            get { return (string) this["roles"]; }
            set { this["roles"] = value; }
        }

        /// <summary>
        /// When the attribute is absent, the default lists three product entries, and ProductLines
        /// parses those entries.
        /// </summary>
        [ConfigurationProperty("products", DefaultValue = "TellaLinPRO, TellaLinONE, TellaLinTEN", IsRequired = false, IsKey = false)]
        public string Products
        {
            get { return (string) this["products"]; }
            set { this["products"] = value; }
        }

        [ConfigurationProperty("separate", DefaultValue = false, IsRequired = false, IsKey = false)]
        public bool Separate
        {
            get { return (bool) this["separate"]; }
            set { this["separate"] = value; }
        }

        /// <summary>
        /// Splits Roles on commas and trims each entry. For example, "Admin, Manager" gives
        /// {"Admin", "Manager"}. An empty Roles string gives a one-element array holding an empty
        /// string, not an empty array. Blank entries are kept as they are.
        /// </summary>
        public string[] RolesArray
        {
            get
            {
                var roles = Roles.Split(',');
                var result = new string[roles.Length];
                for (var i = 0; i < roles.Length; i++)
                {
                    result[i] = roles[i].Trim();
                }
                return result;
            }
        }

        /// <summary>
        /// Splits Products on commas and parses each trimmed entry as a ProductLine, ignoring case.
        /// Entries that do not parse are dropped without error. An empty Products string therefore
        /// yields an empty array.
        /// </summary>
        public ProductLine[] ProductLines
        {
            get
            {
                var products = Products.Split(',');
                var result = new List<ProductLine>();
                for (var i = 0; i < products.Length; i++)
                {
                    ProductLine product;
                    // Because the parse ignores case, "tellalinpro" and "TellaLinPRO" resolve to
                    // the same value. The order of the result follows the order in the attribute,
                    // and duplicates are not removed.
                    if (Enum.TryParse(products[i].Trim(), true, out product)) 
                        result.Add(product);
                }
                return result.ToArray();
            }
        }
    }
}
