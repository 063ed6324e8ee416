/*
 * Holds a dialog outcome flag and a customer DTO that the handler fills as output.
 */
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToAddCustomer
    {
        public bool DialogResult { get; set; }

        //output
        public CustomerDto Customer { get; set; }
      
    }
}
