namespace Lorlemex.Modules.Scheduler.Searches.Customers.Models
{
  using System.ComponentModel.DataAnnotations;

  /// <summary>
  /// Provides the configurable search options for the customer search.
  /// </summary>
  public class CustomerSearchSettings : SearchSettingsBase
  {
    /// <summary>
    /// Every search field starts ticked, so a fresh settings object searches all fields until the
    /// user clears some.
    /// </summary>
    private bool _searchByNamaa = true;
    private bool _searchByShortname = true;
    private bool _searchByTelephone = true;
    private bool _searchByCustomerAccount = true;
    private bool _searchByCustomerReference = true;
    /// <summary>
    /// Left at the enum's default value, so no status filter is chosen until the user sets one.
    /// </summary>
    private AccountStatus _accountStatus;

    /// <summary>
    /// Gets or sets a value indicating if the search should only return accounts that have a specific status
    /// </summary>
    [Display(Order = 0, Name = "Account Status", GroupName = "Search Filters")]
    [System.ComponentModel.Description("The status of the customer accounts you want to search for")]
    public AccountStatus AccountStatus
    {
      get => this._accountStatus;
      // SetProperty raises change notification only when the value differs, so the settings grid
      // stays in step.
      set => this.SetProperty(ref this._accountStatus, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether or not a search should search by the customer reference.
    /// </summary>
    [Display(Order = 1, Name = "Customer Reference", GroupName = "Search Fields")]
    [System.ComponentModel.Description("Tick if you wish to search by the customer's reference")]
    public bool SearchByCustomerReference
    {
      get => this._searchByCustomerReference;
      set => this.SetProperty(ref this._searchByCustomerReference, value);
    }

    /// <summary>
    /// Display Order fixes the row order in the settings grid; the filter takes 0 and the fields
    /// follow from 1 to 5.
    /// </summary>
    [Display(Order = 2, Name = "Account Number", GroupName = "Search Fields")]
    [System.ComponentModel.Description("Tick if you wish to search by the customer's account number")]
    public bool SearchByAccountNumber
    {
      // The property name differs from its field; settings are read and written by property name,
      // so renaming the property changes what is stored.
      get => this._searchByCustomerAccount;
      set => this.SetProperty(ref this._searchByCustomerAccount, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether or not customers should be searched by their shortname.
    /// </summary>
    [Display(Order = 3, Name = "Shortname", GroupName = "Search Fields")]
    [System.ComponentModel.Description("Tick if you wish to search by the customer's shortname")]
    public bool SearchByShortName
    {
      get => this._searchByShortname;
      set => this.SetProperty(ref this._searchByShortname, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether or not customers should be searched by their telephone number.
    /// </summary>
    [Display(Order = 4, Name = "Telephone", GroupName = "Search Fields")]
    [System.ComponentModel.Description("Tick if you wish to search by the customer's telephone number")]
    public bool SearchByTelephone
    {
      get => this._searchByTelephone;
      set => this.SetProperty(ref this._searchByTelephone, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether or not customers should be searched by their name and address.
    /// </summary>
    [Display(Order = 5, Name = "Name and Address", GroupName = "Search Fields")]
    [System.ComponentModel.Description("Tick if you wish to search by the customer's name & address field")]
    public bool SearchByNamaa
    {
      // Namaa matches the Namaa field the Description comment names for this search.
      get => this._searchByNamaa;
      set => this.SetProperty(ref this._searchByNamaa, value);
    }
  }
}
