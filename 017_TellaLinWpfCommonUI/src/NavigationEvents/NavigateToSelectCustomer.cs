/*
 * Selection request: the currently selected customer id goes in as SelectedCustomerId.
 * DialogResult and the chosen CustomerDto in Result are the outputs.
 */
using System;
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSelectCustomer
    {
        public NavigateToSelectCustomer(Guid currentlySelectedCustomerId)
        {
            SelectedCustomerId = currentlySelectedCustomerId;
        }

        public bool DialogResult { get; set; }

        //input
        public Guid SelectedCustomerId { get; set; }

        //output
        public CustomerDto Result { get; set; }
    }
}
