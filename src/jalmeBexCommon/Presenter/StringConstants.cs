/*
 * Shared user-facing Danish texts for progress dialogs, server error and timeout alerts, and the
 * welcome screen notice. They are const, so their values are compiled into each assembly that uses
 * them.
 */
namespace jalmeBexCommon.Presenter
{
    public static class StringConstants
    {
        public const string GenericProgressTitle = "";

        public const string GenericProgressMessage = "Henter data...";

        public const string GenericServerErrorMessage = "Der opstod en fejl i forbindelsen med serveren. Prøv venligst igen. Hvis problemet fortsætter, så opdater venligst til seneste version.";

        public const string GenericServerTimeoutMessage = "Kunne ikke forbinde til serveren. Prøv venligst igen.";

        public const string WelcomeScreenUserInfoMessage = "Husk du skal være oprettet som bruger på din praktiserende læges eller din fysioterapeuts hjemmeside for at anvende denne app.";
    }
}
