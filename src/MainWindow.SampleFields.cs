/*
 * Supplies sample text for seven form fields, picked by the samplePreset value. Each preset
 * fetches fixed strings from EncodedStrings by numeric key and writes them into the caller's ref
 * variables.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

namespace ObmeRio
{
    public partial class MainWindow: Form
    {
        /// <summary>
        /// Fills the seven ref values from stored presets chosen by
        /// samplePreset. Any value this method doesn't assign keeps what the
        /// caller passed in, so callers should initialise all seven.
        /// </summary>
        private void FillSampleFields( ref string owner, ref string organization, 
                                       ref string dateRange, ref string subject, 
                                       ref string dateRangeLabel, ref string contact, 
                                       ref string subjectLabel )
        {
            // Only presets 0 through 6 are matched. Any other samplePreset value falls through
            // every branch and assigns nothing, so all seven arguments come back unchanged.
            if( samplePreset == 0 )
            { owner = EncodedStrings.Get(31589); organization = EncodedStrings.Get(31624); 
                           dateRange = EncodedStrings.Get(31645); subject = EncodedStrings.Get(31668); 
                           // Preset 0 is the only branch that assigns dateRangeLabel, so it is the
                           // only one that sets all seven fields.
                           dateRangeLabel = EncodedStrings.Get(31687); contact = EncodedStrings.Get(31718); 
                           subjectLabel = EncodedStrings.Get(31731) ;}
            else if( samplePreset == 1 )
            { owner = EncodedStrings.Get(31762); organization = EncodedStrings.Get(31799); 
                    // Presets 1 to 6 each set six fields and leave dateRangeLabel at whatever the
                    // caller passed.
                    dateRange = EncodedStrings.Get(31836); subject = EncodedStrings.Get(31863); 
                    contact = EncodedStrings.Get(31884); subjectLabel = EncodedStrings.Get(31905);} 
            else if( samplePreset == 2 )
            { owner = EncodedStrings.Get(31922); organization = EncodedStrings.Get(31957); 
                    dateRange = EncodedStrings.Get(31980); subject = EncodedStrings.Get(32003); 
                    contact = EncodedStrings.Get(32020); subjectLabel = EncodedStrings.Get(32037);} 
            else if( samplePreset == 3 )
            { owner = EncodedStrings.Get(32054); organization = EncodedStrings.Get(32095); 
                    dateRange = EncodedStrings.Get(32132); subject = EncodedStrings.Get(32167); 
                    contact = EncodedStrings.Get(32184); subjectLabel = EncodedStrings.Get(32205);} 
            else if( samplePreset == 4 )
            { owner = EncodedStrings.Get(32224); organization = EncodedStrings.Get(32247); 
                    dateRange = EncodedStrings.Get(32260); subject = EncodedStrings.Get(32273); 
                    // Presets 2, 4 and 5 fetch the same contact key, 32020. Presets 4 and 5 also
                    // share subjectLabel key 32286, so those two fields read the same in both
                    // presets.
                    contact = EncodedStrings.Get(32020); subjectLabel = EncodedStrings.Get(32286);} 
            else if( samplePreset == 5 )
            { owner = EncodedStrings.Get(32305); organization = EncodedStrings.Get(32342); 
                    dateRange = EncodedStrings.Get(32357); subject = EncodedStrings.Get(32370); 
                    contact = EncodedStrings.Get(32020); subjectLabel = EncodedStrings.Get(32286);} 
            else if( samplePreset == 6 )
            { owner = EncodedStrings.Get(32381); organization = EncodedStrings.Get(32396); 
                    dateRange = EncodedStrings.Get(32427); subject = EncodedStrings.Get(32458); 
                    // Preset 6 reuses contact key 32184 from preset 3, so the two presets show the
                    // same contact text.
                    contact = EncodedStrings.Get(32184); subjectLabel = EncodedStrings.Get(32469);} 
        }
    }
}
