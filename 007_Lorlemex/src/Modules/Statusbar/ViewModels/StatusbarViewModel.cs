/*
 * Status bar view model. It reads each status from its provider at construction and keeps it
 * current through the providers' change events. Every status setter stores the value with
 * SetProperty and then rewrites a matching tooltip property, so the view is notified of both. The
 * version label, company, server, architecture and encryption values are computed once in the
 * constructor.
 */
using System;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.DataProtection.Events;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;
using Prism.Events;
using Prism.Mvvm;
using ProductVersion = Lorlemex.Parameters.LorlemexVersion;

namespace Lorlemex.Modules.Statusbar.ViewModels;

/// <summary>
/// Statusbar view model.
/// </summary>
public class StatusbarViewModel : BindableBase
{
    /// <summary>
    /// Backing fields for the live status values. Each is written only through its property setter
    /// so that its tooltip stays in step.
    /// </summary>
    private bool       _isSupervisor;
    private bool       _isCorrupt;
    private bool       _isCorruptible;
    private SqlInterfaceStatus _sqlInterfaceStatus;
    private DataProtectionStatus _rollBackwardDataProtectionStatus;
    private DataProtectionStatus _rollForwardDataProtectionStatus;
    private bool _isSecured;

    private string _supervisorTooltip;
    private string _corruptTooltip;
    private string _rollForwardDataProtectionTooltip;
    private string _rollBackwardDataProtectionTooltip;
    private string _securedTooltip;
    private string _sqlInterfaceTooltip;
    private string _encryptedTooltip;

    public bool IsSupervisor
    {
        get
        {
            return _isSupervisor;
        }
        set
        {
            // SetProperty raises PropertyChanged only when the value differs. The tooltip is
            // reassigned on every set, and its own SetProperty suppresses repeated notifications.
            SetProperty( ref _isSupervisor, value );

            if( value )
            {
                SupervisorTooltip = "Supervisor Mode Active";
            }
            else
            {
                SupervisorTooltip = "Supervisor Mode Inactive";
            }
        }
    }

    public bool IsCorrupt
    {
        get
        {
            return _isCorrupt;
        }

        set
        {
            SetProperty(ref _isCorrupt, value);
            // Both corruption flags feed one tooltip, so both setters call UpdateCorruptTooltip,
            // which reads the current value of each flag.
            UpdateCorruptTooltip();
        }
    }

    public bool IsCorruptible
    {
        get
        {
            return _isCorruptible;
        }

        set
        {
            SetProperty( ref _isCorruptible, value );
            UpdateCorruptTooltip();
        }
    }

    public bool IsSecuredSystem
    {
        get
        {
            return _isSecured;
        }
        set
        {
            SetProperty( ref _isSecured, value );

            if( value )
            {
                SecuredSystemTooltip = "Secured System";
            }
            else
            {
                // An empty string rather than null is used when the system is not secured.
                SecuredSystemTooltip = "";
            }
        }
    }

    public SqlInterfaceStatus SqlInterfaceStatus
    {
        get
        {
            return _sqlInterfaceStatus;
        }
        set
        {
            SetProperty( ref _sqlInterfaceStatus, value );

            switch( value )
            {
                case SqlInterfaceStatus.Unavailable:
                    SqlInterfaceTooltip = "SQL Interface Unavailable";
                    break;

                case SqlInterfaceStatus.Enabled:
                    SqlInterfaceTooltip = "SQL Interface Active";
                    break;

                case SqlInterfaceStatus.Disabled:
                    SqlInterfaceTooltip = "SQL Interface Disabled";
                    break;

                case SqlInterfaceStatus.Suspended:
                    SqlInterfaceTooltip = "SQL Interface Suspended";
                    break;

                default:
                    // A value outside the four handled cases throws after SetProperty has already
                    // stored it and raised PropertyChanged. This also applies to the assignment in
                    // the constructor.
                    throw new ArgumentOutOfRangeException(nameof(value));
            }
        }
    }

    public DataProtectionStatus RollForwardDataProtectionStatus
    {
        get
        {
            return _rollForwardDataProtectionStatus;
        }
        set
        {
            SetProperty( ref _rollForwardDataProtectionStatus, value );
            // The tooltip is rebuilt from the fixed type and the new status, for example Enabled
            // gives "Roll-Forward Data Protection Enabled".
            RollForwardDataProtectionTooltip = MakeDataProtectionStatusTooltip( DataProtectionType.RollForward, value );
        }
    }

    public DataProtectionStatus RollBackwardDataProtectionStatus
    {
        get
        {
            return _rollBackwardDataProtectionStatus;
        }
        set
        {
            SetProperty( ref _rollBackwardDataProtectionStatus, value );
            RollBackwardDataProtectionTooltip = MakeDataProtectionStatusTooltip( DataProtectionType.RollBackward, value );
        }
    }

    /// <summary>
    /// LorlemexVersion, CompanyId, Server, Is64Bit, IsEncrypted and ArchitectureTooltip raise no
    /// change notification, so they are set only in the constructor and the view reads them once.
    /// </summary>
    public string LorlemexVersion { get; set; }

    public string CompanyId { get; set; }

    public string Server { get; set; }

    public bool Is64Bit { get; set; }

    public bool IsEncrypted { get; set; }

    public string SupervisorTooltip
    {
        get
        {
            return _supervisorTooltip;
        }
        set
        {
            SetProperty( ref _supervisorTooltip, value );
        }
    }
    
    public string CorruptTooltip
    {
        get
        {
            return _corruptTooltip;
        }
        set
        {
            SetProperty( ref _corruptTooltip, value );
        }
    }

    public string RollForwardDataProtectionTooltip
    {
        get
        {
            return _rollForwardDataProtectionTooltip;
        }
        set
        {
            SetProperty( ref _rollForwardDataProtectionTooltip, value );
        }
    }

    public string RollBackwardDataProtectionTooltip
    {
        get
        {
            return _rollBackwardDataProtectionTooltip;
        }
        set
        {
            SetProperty( ref _rollBackwardDataProtectionTooltip, value );
        }
    }

    public string SecuredSystemTooltip
    {
        get
        {
            return _securedTooltip;
        }
        set
        {
            SetProperty( ref _securedTooltip, value );
        }
    }

    public string SqlInterfaceTooltip
    {
        get
        {
            return _sqlInterfaceTooltip;
        }
        set
        {
            SetProperty( ref _sqlInterfaceTooltip, value );
        }
    }

    public string ArchitectureTooltip { get; set; }

    public string EncryptedTooltip
    {
        get
        {
            return _encryptedTooltip;
        }
        set
        {
            SetProperty( ref _encryptedTooltip, value );
        }
    }

    /// <summary>
    /// Initial values are assigned through the property setters, so every tooltip is filled before
    /// the view binds. Event subscriptions follow so that later provider changes flow through the
    /// same setters.
    /// </summary>
    public StatusbarViewModel( IEventAggregator eventAggregator, ISecurityStatusProvider securityStatusProvider,
        ICorruptibilityStatusProvider corruptibilityStatusProvider, SystemParametersModel systemParameters,
        CompanyContext companyContext, CompanyParametersModel companyParameters, ISecuredSystemProvider securedSystemProvider,
        ISqlInterfaceStatusProvider sqlInterfaceStatusProvider, IDataProtectionStatusProvider dataProtectionStatusProvider,
        ServerContext serverContext, ISingleUserModeProvider singleUserModeProvider, ICorruptProvider corruptProvider )
    {
        IsSupervisor                    = singleUserModeProvider.SingleUserMode;
        IsCorrupt                       = corruptProvider.IsCorrupt;
        // Corruptible needs a nonzero Clean and a security status character at or after 'V' in
        // character order, so 'W' qualifies and 'U' does not. The same rule is repeated in the
        // StatusChanged handler below, so the two must change together.
        IsCorruptible                   = ( corruptibilityStatusProvider.Clean != 0 ) && ( securityStatusProvider.SecurityStatus >= 'V' );
        IsSecuredSystem                 = securedSystemProvider.IsSecuredSystem;
        SqlInterfaceStatus              = sqlInterfaceStatusProvider.SqlInterfaceStatus;
        RollForwardDataProtectionStatus = dataProtectionStatusProvider.RollForwardDataProtection;
        RollBackwardDataProtectionStatus = dataProtectionStatusProvider.RollBackwardDataProtection;

        // Maps the product version to a display label. Any version not listed shows "????" in
        // place of the year.
        switch( systemParameters.Version() )
        {
            case ProductVersion.Y2K:
                LorlemexVersion = "axis® lorlemex 2000";
                break;

            case ProductVersion.Y2004:
                LorlemexVersion = "axis® lorlemex 2004";
                break;

            case ProductVersion.Y2006:
                LorlemexVersion = "axis® lorlemex 2006";
                break;

            case ProductVersion.Y2008:
                LorlemexVersion = "axis® lorlemex 2008";
                break;

            case ProductVersion.Y2010:
                LorlemexVersion = "axis® lorlemex 2010";
                break;

            case ProductVersion.Y2012:
                LorlemexVersion = "axis® lorlemex 2012";
                break;

            case ProductVersion.Y2014:
                LorlemexVersion = "axis® lorlemex 2014";
                break;

            case ProductVersion.Y2016:
                LorlemexVersion = "axis® lorlemex 2016";
                break;

            case ProductVersion.Y2018:
                LorlemexVersion = "axis® lorlemex 2018";
                break;

            case ProductVersion.Y2020:
                LorlemexVersion = "axis® lorlemex 2020";
                break;

            case ProductVersion.Y2022:
                LorlemexVersion = "axis® lorlemex 2022";
                break;

            // From 2024 on, the label also depends on the package, so payroll installs show
            // "payroll" instead of "lorlemex".
            case ProductVersion.Y2024:
                if( companyParameters.Package.IsPayroll )
                {
                    LorlemexVersion = "axis® payroll 2024";
                }
                else
                {
                    LorlemexVersion = "axis® lorlemex 2024";
                }

                break;

            // Same package rule as Y2024: payroll packages show "payroll" and all others show
            // "lorlemex".
            case ProductVersion.Y2026:
                if( companyParameters.Package.IsPayroll )
                {
                    LorlemexVersion = "axis® payroll 2026";
                }
                else
                {
                    LorlemexVersion = "axis® lorlemex 2026";
                }

                break;

            default:
                LorlemexVersion = "axis® lorlemex ????";
                break;
        }

        // Demo systems overwrite the label chosen above with one that has no year, still choosing
        // by package. For example, a Y2026 payroll demo shows "axis® payroll".
        if( companyParameters.Features.IsDemoSystem() )
        {
            if( companyParameters.Package.IsPayroll )
            {
                LorlemexVersion = "axis® payroll";
            }
            else
            {
                LorlemexVersion = "axis® lorlemex";
            }
        }

        // Requires companyContext.LoadedCompany to be set, since it is dereferenced here.
        CompanyId = companyContext.LoadedCompany.CompanyId;

        // A local connection shows "Local" instead of a server name.
        if( serverContext.IsLocal )
        {
            Server = "Local";
        }
        else
        {
            Server = serverContext.Server;
        }

        // Reflects the bitness of the process, not of the OS, so a 32-bit process on a 64-bit OS
        // shows "32 bit (x86)".
        Is64Bit = Environment.Is64BitProcess;

        if( Is64Bit )
        {
            ArchitectureTooltip = "64 bit (x64)";
        }
        else
        {
            ArchitectureTooltip = "32 bit (x86)";
        }

        IsEncrypted = companyParameters.IsEncrypted;

        if( IsEncrypted )
        {
            EncryptedTooltip = "Encryption Active";
        }
        else
        {
            EncryptedTooltip = "Encryption Inactive";
        }

        // Each handler assigns through the public setter, so tooltips and change notifications
        // follow every provider event.
        singleUserModeProvider.SingleUserModeChanged += ( s, e ) =>
        {
            IsSupervisor = e.NewValue;
        };

        corruptibilityStatusProvider.StatusChanged += ( s, e ) =>
        {
            IsCorruptible = e.Clean != 0 && e.SecurityStatus >= 'V';
        };
        
        corruptProvider.SystemCorruptStatusChanged += ( s, e ) =>
        {
            IsCorrupt = e.SystemCorrupt;
        };

        dataProtectionStatusProvider.StatusChanged += ( s, e ) =>
        {
            // Events for any DataProtectionType other than these two are ignored.
            switch( e.DataProtectionType )
            {
                case DataProtectionType.RollForward:
                    RollForwardDataProtectionStatus = e.DataProtectionStatus;
                    break;
                
                case DataProtectionType.RollBackward:
                    RollBackwardDataProtectionStatus = e.DataProtectionStatus;
                    break;
            }
        };

        sqlInterfaceStatusProvider.SqlInterfaceStatusChanged += ( s, e ) =>
        {
            SqlInterfaceStatus = e.SqlInterfaceStatus;
        };
    }

    /// <summary>
    /// IsCorrupt takes priority over IsCorruptible. When neither is set, the tooltip is cleared
    /// only if it currently holds text, so a tooltip that was never set stays null. Traced through
    /// the constructor: setting IsCorrupt to false leaves null, and then setting IsCorruptible to
    /// true gives "Function Corruptible".
    /// </summary>
    private void UpdateCorruptTooltip()
    {
        if( IsCorrupt )
        {
            CorruptTooltip = "SYSTEM CORRUPT!";
        }
        else if( IsCorruptible )
        {
            CorruptTooltip = "Function Corruptible";
        }
        else if( !string.IsNullOrWhiteSpace( CorruptTooltip ) )
        {
            CorruptTooltip = "";
        }
    }

    /// <summary>
    /// Builds the text from three parts: type, then "Data Protection ", then status. For example,
    /// RollBackward with SUSPENDED gives "Roll-Back Data Protection SUSPENDED!". An unhandled type
    /// returns "". An unhandled status leaves the text ending in "Data Protection " with no status
    /// word.
    /// </summary>
    private string MakeDataProtectionStatusTooltip( DataProtectionType type, DataProtectionStatus status )
    {
        string resultText;

        switch( type )
        {
            case DataProtectionType.RollForward:
                resultText = "Roll-Forward ";
                break;

            case DataProtectionType.RollBackward:
                resultText = "Roll-Back ";
                break;

            default:
                return "";
        }

        resultText += "Data Protection ";

        switch( status )
        {
            case DataProtectionStatus.Enabled:
                resultText += "Enabled";
                break;

            case DataProtectionStatus.SUSPENDED:
                resultText += "SUSPENDED!";
                break;

            case DataProtectionStatus.Disabled:
                resultText += "Disabled";
                break;
        }

        return resultText;
    }
}
