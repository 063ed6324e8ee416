/*
 * Customer row for a text-filtered picker, displayed as "reference number, name".
 */
using System;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Entities {
  public class CustomerItem : TpViewModelBase, IItemFilter {

    public CustomerItem(IClientRegistry clientRegistry) : base(clientRegistry) { }

    public string CustomerName { get; set; }

    public string CustomerRefNr { get; set; }

    public string Name {
      get { return string.Format("{0}, {1}", CustomerRefNr, CustomerName); }
    }

    public Guid Id { get; set; }

    public bool IsDeleted { get; set; }

    /// <summary>
    /// The new modifier hides an inherited Customer member with this DTO-typed property.
    /// </summary>
    public new CustomerDto Customer { get; set; }

    public override void Initialize() {}

    public override void InitializePage(object extraData) {}

    /// <summary>
    /// Matching is a case-insensitive substring test on either field. An empty filter accepts
    /// everything, and so does a customer missing its reference number or its name. Example: filter
    /// "ab" accepts reference "AB12" whatever the name.
    /// </summary>
    public bool IsValueAccepted(string filter) {
      return 
        string.IsNullOrEmpty(filter) ||
        string.IsNullOrEmpty(CustomerRefNr) ||
        string.IsNullOrEmpty(CustomerName) ||
        CustomerRefNr.ToLower().Contains(filter.ToLower()) ||
        CustomerName.ToLower().Contains(filter.ToLower());
    }
  }
}
