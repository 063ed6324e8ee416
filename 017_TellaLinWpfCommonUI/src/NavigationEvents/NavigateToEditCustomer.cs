/*
 * Edit request where CustomerId is the input. The handler reports back through DialogResult and a
 * CustomerDto in Result, and all three stay publicly settable.
 */
using System;
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditCustomer
    {
        public NavigateToEditCustomer(Guid customerId)
        {
            CustomerId = customerId;
        }

        public bool DialogResult { get; set; }

        //input
        public Guid CustomerId { get; set; }

        //output
        public CustomerDto Result { get; set; }
    }
}
