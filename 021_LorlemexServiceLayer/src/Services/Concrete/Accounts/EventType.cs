namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    /// <summary>
    /// The kind of a call event, stored as the byte TXAC_EVT0.Type. The stored codes are not
    /// given anywhere in the code: the members are numbered from 1 in the order the event
    /// factory lists them, and 0 is left as "no type" (what a key without a type holds).
    /// </summary>
    public enum EventType : byte
    {
        Creation = 1,
        Information,
        Escalation,
        Deferral,
        NewStatus,
        NewResponsibility,
        NewPriority,
        CallType,
        ServiceContract,
        ServiceContractType,
        WorkflowStatus,
        OutboundPhonecall,
        InboundPhonecall,
        ShortcutSent,
        Undeferral,
        Classification,
        Contact,
        IncludeInSlaCalculation,
        NewAsset,
        AssetUser,
        AssetRemote,
        Urgency,
        Impact,
        Attachment,
        CallPrivacy,
        Subject,
        Component,
        TaskCreated,
        TaskProgress,
        TaskCompletion,
        TubsQuoteChange,
        Scope,
        Resolution,
        Completion
    }
}
