/*
 * Holds, as compile-time string constants, the names of capability groups and flags, plus a few
 * fixed value strings. Code that matches this text therefore uses one spelling. Because these are
 * const, each value is copied into the code that uses it when that code is built. Every value must
 * be kept character for character, including its spaces and letter case.
 */
namespace NationalInstruments.NortaRiaCapabilities.Internal
{
    internal static class JsonConstants
    {
        /// <summary>
        /// Each name ending in "Capabilities" names a group, and the names after it are flags
        /// listed with that group.
        /// </summary>
        public const string TriggerCapabilitiesProperty        = "Trigger Capabilities";
        public const string StartTriggerSupportedProperty      = "Start Trigger Supported";

        public const string RFCapabilitiesProperty             = "RF Capabilities";
        public const string ExternalGainSupportedProperty      = "External Gain Supported";

        /// <summary>
        /// These two flags are listed after the RF group name.
        /// </summary>
        public const string PowerLevelSupportedProperty        = "Power Level Supported";
        public const string IQOutPortSupportedProperty         = "IQ Out Port Supported";

        /// <summary>
        /// The value is spelled with a lowercase "e" in "embedding", and that spelling must match
        /// exactly.
        /// </summary>
        public const string DeembeddingCapabilitiesProperty          = "Deembedding Capabilities"; 
        public const string DeembeddingSupportedProperty       = "Deembedding Supported";

        /// <summary>
        /// The LO group names one flag and a list of available channels.
        /// </summary>
        public const string LOCapabilitiesProperty             = "LO Capabilities";
        public const string LOConfigurationSupportedProperty   = "LO Configuration Supported";
        public const string AvailableLOChannelsProperty        = "Available LO Channels";

        /// <summary>
        /// These three upconverter flags are listed after the LO group.
        /// </summary>
        public const string UpconverterCenterFrequencySupportedProperty        = "Upconverter Center Frequency Supported";
        public const string UpconverterFrequencyOffsetModeSupportedProperty        = "Upconverter Frequency Offset Mode Supported";
        public const string UpconverterFrequencyOffsetSupportedProperty        = "Upconverter Frequency Offset Supported";


        public const string LOFrequencyStepSizeSupportedProperty         = "LO Frequency Step Size Supported";
        public const string LOVcoFrequencyStepSizeSupportedProperty      = "LO VCO Frequency Step Size Supported";

        /// <summary>
        /// The value spells "PLL" in capitals even though the constant name does not, and the same
        /// holds for "VCO" and "RFSA" nearby.
        /// </summary>
        public const string LOPllFractionalModeEnabledSupportedProperty  = "LO PLL Fractional Mode Enabled Supported";
        public const string LOFrequencySupportedProperty                 = "LO Frequency Supported";
        public const string LOInPowerSupportedProperty                   = "LO In Power Supported";
        public const string LOSourceSupportedProperty                    = "LO Source Supported";
        public const string LOOutEnabledSupportedProperty                = "LO Out Enabled Supported";
        public const string LOOutPowerSupportedProperty                  = "LO Out Power Supported";
        public const string RFInLOExportEnabledSupportedProperty         = "RF In LO Export Enabled Supported";
        public const string LOOutExportConfigureFromRfsaSupportedProperty= "LO Out Export Configure From RFSA Supported"; 

        /// <summary>
        /// The three mode constants after this one are possible values for this name, not names of
        /// their own.
        /// </summary>
        public const string GenerationModesSupportedProperty   = "Generation Modes Supported";
        /// <summary>
        /// The value is written in capitals exactly as "CW".
        /// </summary>
        public const string CWGenerationMode                   = "CW";
        public const string ArbWaveformGenerationMode          = "Arb Waveform";
        public const string ScriptWaveformGenerationMode       = "Script";

        /// <summary>
        /// Arb group and its flags. The value keeps "Papr" in mixed case, as written.
        /// </summary>
        public const string ArbCapabilitiesProperty                    = "Arb Capabilities";
        public const string WaveformPaprSupportedProperty              = "Waveform Papr Supported";
        public const string ArbCarrierFrequencySupportedProperty       = "Arb Carrier Frequency Supported";
        public const string AbsoluteDelaySupportedProperty             = "Absolute Delay Supported";

        /// <summary>
        /// The two PowerLevelType constants below are the possible values for this name.
        /// </summary>
        public const string SupportedPowerLevelTypesProperty           = "Supported Power Level Types";
        public const string PeakEnvelopePowerSupportedProperty         = "Peak Envelope Power Supported";
        public const string AmplitudeSettlingSupportedProperty         = "Amplitude Settling Supported";
        public const string FrequencySettlingSupportedProperty         = "Frequency Settling Supported";
        public const string ThermalCorrectionHeadroomRangeSupportedProperty = "Thermal Correction Headroom Range Supported";
                
        /// <summary>
        /// "Average" and "Peak" are plain words compared as values, not property names.
        /// </summary>
        public const string PowerLevelTypeAverage                      = "Average";
        public const string PowerLevelTypePeak                         = "Peak";

        /// <summary>
        /// The value writes "SelfCal" as one word, while the duration message name below spells
        /// "Self Cal" as two words. Each must stay as it is.
        /// </summary>
        public const string SelfCalCapabilitiesProperty                = "SelfCal Capabilities";
        public const string SelfCalStepsToOmitCapabilitiesProperty     = "SelfCal Steps To Omit Capabilities";
        /// <summary>
        /// The three constants after this one end in "Property" but hold message phrases that are
        /// values for this name.
        /// </summary>
        public const string SelfCalDurationMessageProperty             = "Self Cal Duration Message";
        /// <summary>
        /// These phrases are all lowercase with no trailing punctuation.
        /// </summary>
        public const string SelfCalDurationSeveralMinutesMessageProperty         = "several minutes";
        public const string SelfCalDurationUpToThirtyMinutesMessageProperty      = "up to 30 minutes";
        public const string SelfCalDurationUpToAnHourMessageProperty             = "up to an hour";
        /// <summary>
        /// Flags for individual calibration steps follow, up to the pulse modulation flag.
        /// </summary>
        public const string LOSelfCalSupportedProperty                 = "LO Self Cal Supported";
        public const string PowerLevelAccuracySupportedProperty        = "Power Level Accuracy Supported";
        public const string ResidualLOPowerSupportedProperty           = "Residual LO Power Supported";
        public const string ImageSuppressionSupportedProperty          = "Image Suppression Supported";
        public const string SynthesizerAlignmentSupportedProperty      = "Synthesizer Alignment Supported";
        public const string LoopBandwidthSupportedProperty             = "Loop Bandwidth Supported";
        public const string PulseModulationSupportedProperty           = "Pulse Modulation Supported";

        /// <summary>
        /// This flag stands apart, with no group name listed before it.
        /// </summary>
        public const string SelectedPathSupportedProperty              = "Selected Path Supported";
    }
}
