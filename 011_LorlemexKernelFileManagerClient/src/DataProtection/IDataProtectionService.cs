namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public interface IDataProtectionService
    {
        /// <summary>
        /// Recovers the log header record and the transaction record of the rollback operation
        /// </summary>
        /// <param name="logNumber"></param>
        /// <returns>null if missing</returns>
        LogRecord? ReadRollBackwardLog(uint logNumber);

        /// <summary>
        /// Recovers the log header record and the transaction record of the roll-forward operation
        /// </summary>
        /// <param name="logNumber"></param>
        /// <returns>null if missing</returns>
        LogRecord? ReadRollForwardLog(uint logNumber);

        /// <summary>
        /// Recovers a rollback checkpoint, i.e. the most recent currently available checkpoint in the rollback log
        /// </summary>
        /// <returns>gets the additional information corresponding to the rollback log checkpoint</returns>
        CheckpointDetails ReadLastRollBackwardCheckpointDetails();

        /// <summary>
        /// Recovers a roll-forward checkpoint, i.e. the most recent currently available checkpoint in the roll-forward log
        /// </summary>
        /// <returns>gets the additional information corresponding to the roll-forward log checkpoint</returns>
        CheckpointDetails ReadLastRollForwardCheckpointDetails();
    }
}
