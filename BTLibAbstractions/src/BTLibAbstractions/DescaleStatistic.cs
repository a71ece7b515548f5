namespace BTLibAbstractions
{
    /// <summary>
    /// Descaling counters of a device. The device reports unsigned values; they are kept as int,
    /// the type they are written back with. The two dates are unix timestamps.
    /// </summary>
    public class DescaleStatistic
    {
        public DescaleStatistic(uint unpostedShowerCycles, uint daysUntilNextDescale, uint daysUntilShowerRestricted, uint showerCyclesUntilConfirmation, uint dateTimeAtLastDescale, uint dateTimeAtLastDescalePrompt, uint nbrOfDescaleCycles)
        {
            UnpostedShowerCycles = unchecked((int)unpostedShowerCycles);
            DaysUntilNextDescale = unchecked((int)daysUntilNextDescale);
            DaysUntilShowerRestricted = unchecked((int)daysUntilShowerRestricted);
            ShowerCyclesUntilConfirmation = unchecked((int)showerCyclesUntilConfirmation);
            DateTimeAtLastDescale = unchecked((int)dateTimeAtLastDescale);
            DateTimeAtLastDescalePrompt = unchecked((int)dateTimeAtLastDescalePrompt);
            NbrOfDescaleCycles = unchecked((int)nbrOfDescaleCycles);
        }

        public int UnpostedShowerCycles { get; private set; }

        public int DaysUntilNextDescale { get; private set; }

        public int DaysUntilShowerRestricted { get; private set; }

        public int ShowerCyclesUntilConfirmation { get; private set; }

        public int DateTimeAtLastDescale { get; private set; }

        public int DateTimeAtLastDescalePrompt { get; private set; }

        public int NbrOfDescaleCycles { get; private set; }

        /// <summary>
        /// Descaling is due: no days are left until the next one.
        /// </summary>
        public bool IsDescalingImminent
        {
            get { return DaysUntilNextDescale == 0; }
        }

        /// <summary>
        /// Descaling is due and the shower cycles allowed without it are used up, so the user has to
        /// confirm again before postponing further.
        /// </summary>
        public bool IsPostponeConfirmationNecessary
        {
            get { return IsDescalingImminent && ShowerCyclesUntilConfirmation == 0; }
        }

        public override string ToString()
        {
            return string.Format("DescaleStatistic: unposted {0}, days to descale {1}, days to restriction {2}, cycles to confirmation {3}, last descale {4}, last prompt {5}, descales {6}",
                UnpostedShowerCycles, DaysUntilNextDescale, DaysUntilShowerRestricted, ShowerCyclesUntilConfirmation, DateTimeAtLastDescale, DateTimeAtLastDescalePrompt, NbrOfDescaleCycles);
        }
    }
}
