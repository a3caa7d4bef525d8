/*
 * Maps each device tree category GUID to the creator that builds its editor control, and passes
 * tag requests to the matching creator. The map is filled once in the constructor, and one
 * WPFPageCreator instance serves most categories. CreateCtrlEditor turns every failure into a null
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public class Micro800PageCreatorFactory
    {
        /// <summary>
        /// Keyed by tag category. Add throws ArgumentException if two registered constants share a
        /// GUID, so each key must be distinct.
        /// </summary>
        private readonly IDictionary<Guid, IMicro800PageCreator> pageCreaters = new Dictionary<Guid, IMicro800PageCreator>();

        public Micro800PageCreatorFactory()
        {

            pageCreaters.Add(SuperTDBConstants.CAT_UPInstance, new UPModuleCtrlCreator());
            pageCreaters.Add(SuperTDBConstants.CAT_ExpansionIOInstance, new ExpansionModuleCtrlCreator());

            // WPFPageCreator holds no state, so one instance can back all of these categories.
            WPFPageCreator mmpWPFCreator = new WPFPageCreator();
            pageCreaters.Add(SuperTDBConstants.CAT_Motion, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_Axis, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_MotionAxisGeneral, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_MotionAxisMotorLoad, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_MotionAxisLimits, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_MotionAxisDynamics, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_MotionAxisHoming, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_FBAxis, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_FBMotionAxisGeneral, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_FBMotionAxisMotorLoad, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_FBMotionAxisLimits, mmpWPFCreator);


            pageCreaters.Add(SuperTDBConstants.CAT_Memory, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_Serial, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_EmbeddedIO, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_Interrupts, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_SDCard, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_Datalog, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_Recipe, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_RemoteLCD, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_LCDModule, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_General, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_USB, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_Startup, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_RTC, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_Ethernet, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_UPGeneral, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_AddressMapping, mmpWPFCreator);

            pageCreaters.Add(SuperTDBConstants.CAT_UP, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_ExpansionIO, mmpWPFCreator);
            pageCreaters.Add(SuperTDBConstants.CAT_HscInstructionCounters, mmpWPFCreator);
        }

        public UserControl CreateCtrlEditor(DeviceInfoTreeTag tag)
        {
            try
            {
                // An unregistered category makes the indexer throw KeyNotFoundException, and a
                // null tag throws NullReferenceException; both land in the catch and yield null.
                IMicro800PageCreator creater = pageCreaters[tag.Category];
                // Firmware whose major revision is at or below the R9 constant gets no editor for
                // CAT_ExpansionIO and CAT_UP. CAT_ExpansionIOInstance and CAT_UPInstance are not
                // gated here. The lookup runs first, so an unknown category still returns null
                // through the catch.
                if (SuperTDB.Instance.FWOSRevision.MajorRev <= PPICDConstants.R9_MAJORVERSION)
                {
                    if (tag.Category == SuperTDBConstants.CAT_ExpansionIO || tag.Category == SuperTDBConstants.CAT_UP)
                    {
                        return null;
                    }
                }
                return creater == null ? null : creater.CreateControl(tag);
            }
            catch (Exception)
            {
                // Exceptions thrown inside a creator, such as a failed cast, are swallowed too, so
                // callers see only null and must treat it as no editor.
                return null;
            }
        }
    }
}
