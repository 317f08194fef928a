namespace Lorlemex.Modules.Scheduler.Searches.Customers.Models
{
  using System;

  /// <summary>
  /// Represents a row of data returned from a customer search
  /// </summary>
  public class CustomerSearchModel
  {
    /// <summary>
    /// The ledger that the customer account is associated with
    /// </summary>
    public byte Ledger { get; set; }

    /// <summary>
    /// The actual account number for this customer account
    /// </summary>
    public uint AccountNumber { get; set; }

    /// <summary>
    /// If this customer is a branch, this will hold the parent Head Office
    /// account number
    /// </summary>
    public uint? HeadOfficeAccountNumber { get; set; }

    /// <summary>
    /// The reference of the customer (call reference)
    /// </summary>
    public string CustomerReference { get; set; }
    
    /// <summary>
    /// A string representation of the branch type.  A customer that is
    /// a branch will be Head Office when HeadOfficeAccountNumber is null.
    /// If it isn't then it should be Branch
    /// </summary>
    public string BranchType
    {
      get
      {
        // Branch type is derived only from whether a head office number exists; a value of 0 still
        // counts as a branch.
        if (this.HeadOfficeAccountNumber.HasValue)
        {
          return "Branch";
        }

        return "Head Office";
      }
    }

    /// <summary>
    /// The description matching the search that was either
    /// shortname or namaa
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// The shortname
    /// </summary>
    public string Shortname { get; set; }

    /// <summary>
    /// The account status
    /// </summary>
    public CustomerAccountStatus AccountStatus { get; set; }
    /// <summary>
    /// The URL to an image that represents this <see cref="AccountStatus"/>
    /// </summary>
    public string AccountStatusImage { get; set; }

    /// <summary>
    /// The date the account was created
    /// </summary>
    public DateTime? AccountCreated { get; set; }

    /// <summary>
    /// The balance in formatted form
    /// </summary>
    public decimal FormattedBalance { get; set; }

    /// <summary>
    /// A URL that will launch the Window.Lorlemex user interface at the
    /// client's record and also launch the navigation view
    /// </summary>
    public string ClickableUrl { get; set; }

    /// <summary>
    /// The actual telephone number returned from the search
    /// </summary>
    public string TelephoneNumber { get; set; }
    /// <summary>
    /// Address parts are stored separately so each can be shown or sorted in its own grid column.
    /// </summary>
    public string AddressLine1 { get; set; }
    public string City { get; set; }
    public string County { get; set; }
    public string Postcode { get; set; }

    /// <summary>
    /// Group and order-source fields are plain uint and default to 0 when the row carries no value.
    /// </summary>
    public uint CustomerGroupId { get; set; }
    public string CustomerGroupDescription { get; set; }

    public uint OrderSourceId { get; set; }
    public string OrderSourceDescription { get; set; }
  }
}
