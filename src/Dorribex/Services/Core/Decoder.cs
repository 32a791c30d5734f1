/*
 * Turns a recorded session's raw bytes into CSV files in a per-session folder, using the
 * hsapi_wrapper decoder. The constructor picks and empties the output folder and registers the
 * instance as the wrapper's callback. Decode passes bytes to the wrapper, which reports results
 * through the overridden on...Received methods. Each callback routes a packet by pkt_type.
 * Annotations, status channels and error channels each go to one shared file. Raw packets and
 * other data channels get one file per type, and four channel types also get a status-flag file.
 * Writers open on first use, stay open in fields and dictionaries, and are closed only by Dispose.
 */
using Dorribex.Services.Core.EF;
using Dorribex.Services.Core.Model;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using modcom_types;

/// <summary>
/// Decoder class decodes session data using hsapi sdk
/// </summary>

namespace Dorribex.Services.Core
{
    /// <summary>
    /// Each instance holds one output folder and one set of open writers, so it covers one session.
    /// </summary>
    public class Decoder :  Callback
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Name of the timestamp column in every timestamped CSV header.
        /// </summary>
        private static readonly String DORRIBEXTIME_COLUMN = "DORRIBEXTIME";
        private static readonly String VALUE_COLUMN = "VALUE";

        /// <summary>
        /// Native decoder; it calls back into this instance once setCallback(this) has run in the
        /// constructor.
        /// </summary>
        private hsapi_wrapper _hsapi;
        /// <summary>
        /// Fixed in the constructor; every file written below is combined onto this folder.
        /// </summary>
        private string _sessionDecodedDirPath;

        /// <summary>
        /// Data-file writers keyed by pkt_type, one per channel type, shared by the data and raw
        /// callbacks.
        /// </summary>
        private Dictionary<int, StreamWriter> _fileDict = new Dictionary<int, StreamWriter>();
        /// <summary>
        /// Status-flag writers keyed by pkt_type; only the four types GetStatusFileName maps ever
        /// get an entry.
        /// </summary>
        private Dictionary<int, StreamWriter> _statusesDict = new Dictionary<int, StreamWriter>();

        /// <summary>
        /// Each stays null until the first packet of its kind arrives.
        /// </summary>
        private StreamWriter _annotationWriter, _statusWriter, _errorWriter;
        
        /// <summary>
        /// A null base path makes the output go to a DECODED folder beside the session's data file.
        /// </summary>
        public Decoder(Session session)
            : this(session, null)
        {
            
        }
        public Decoder(Session session, string basePath)
        {
            SessionFileRepository sFileRepo = new SessionFileRepository();
            string sfilePath = sFileRepo.GetSessionDataFilePath(session);

            string sFolderPath = Path.GetDirectoryName(sfilePath);

            if (basePath == null)
            {
                _sessionDecodedDirPath = Path.Combine(sFolderPath, "DECODED");
            }
            else
            {
                DateTime sessionDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // start counts 1/256 s since the Unix epoch: for example, 921600 / 256 = 3600 s,
                // which is 01:00:00 UTC on 1 Jan 1970.
                sessionDate = sessionDate.AddSeconds(session.start / 256d);
                // The folder name uses local time, so the 3600 s example on a UTC+1 machine gives
                // 01_01_1970_02_00_00, under basePath/deviceSerial.
                string sessionDateString = sessionDate.ToLocalTime().ToString("dd_MM_yyyy_HH_mm_ss");
                _sessionDecodedDirPath = Path.Combine(basePath, session.deviceSerial, sessionDateString);
            }

            // An existing folder only has its files deleted, and subfolders stay. Starting empty
            // is what makes the File.Exists header checks below write exactly one header per CSV
            // in a run.
            if (!Directory.Exists(_sessionDecodedDirPath))
            {
                Directory.CreateDirectory(_sessionDecodedDirPath);
            }
            else
            {
                foreach (string f in Directory.GetFiles(_sessionDecodedDirPath))
                {
                    File.Delete(f);
                } 
            }

            // The callback and session settings are set here, before any Decode call feeds bytes.
            // setSessionStart gets the raw start value in the same 1/256 s units.
            _hsapi = new hsapi_wrapper();
            //Set callback object
            _hsapi.setCallback(this);
            //Set session start in uint64 (exact start date in unique format from EPOCH) or session start
            _hsapi.setSessionStart((ulong)session.start);
            //Set firmware version if known in string : a,bb,ccc
            _hsapi.setFirmware(session.firmwareRev);
        }

        public void Decode(byte[] data)
        {            
            // Pauses 100 ms before every feed, so each Decode call takes at least that long.
            Thread.Sleep(100);
            // The whole array is fed, with its own length as the count.
            _hsapi.feedBytes(data, data.Length);
        }

        /// <summary>
        /// Messages of every priority level are logged at Info, after the base handler runs.
        /// </summary>
        public override void onLog(dorribex_log_priority_level_t level, String logtext)
        {
            base.onLog(level, logtext);
            Logger.Info(logtext);
        }

        public override void onAnnotationPacketReceived(dorribex_pkt_t packet, ulong time)
        {
            // The path is built on each call, but it is only used when the writer is first opened.
            string annotationsFile = Path.Combine(_sessionDecodedDirPath, "ANNOTATIONS.csv");
            if (_annotationWriter == null)
            {
                // Existence is checked before opening, because opening in append mode creates the
                // file; the header is then written only into a new file.
                bool fileExists= File.Exists(annotationsFile);
                _annotationWriter = new StreamWriter(annotationsFile, true);
                if (!fileExists)
                    _annotationWriter.WriteLine(String.Format("{0},{1},{2}", DORRIBEXTIME_COLUMN,"TYPE","DESCRIPTION"));
            }
            // Packet types not listed below keep an empty description, but their row is still
            // written with the pkt_type value.
            string description = "";
            if (packet.pkt_type == hsapi.RECSTR_ANNOT_CHAR) description = "Recorder start";
            else if(packet.pkt_type == hsapi.RECSTP_ANNOT_CHAR) description = "Recorder stop";
            else if(packet.pkt_type == hsapi.USBCONN_ANNOT_CHAR) description = "USB connection";
            else if(packet.pkt_type == hsapi.USBDISC_ANNOT_CHAR) description = "USB disconnection";
            else if(packet.pkt_type == hsapi.GARCONN_ANNOT_CHAR) description = "Garment connection"; 
            else if(packet.pkt_type == hsapi.GARDISC_ANNOT_CHAR) description = "Garment disconnection"; 
            else if(packet.pkt_type == hsapi.USRBTN_ANNOT_CHAR) description = "User logged an event with button";

            _annotationWriter.WriteLine(String.Format("{0},{1},{2}", time, packet.pkt_type,description));
        }

        public override void onDataPacketReceived(dorribex_pkt_t packet, ulong time)
        {
            // Reads values[0][0], the first sample of the first channel; this callback records
            // only this one value per packet.
            SWIGTYPE_p_int int_array = hsapi.int_array_getitem(packet.data.values, 0);
            int sample = hsapi.intArray_getitem(int_array, 0);

            //write session status and errors    
            if (IsStatusChannel(packet))
            {
                // STATUS.csv gets no header; rows are type,value, or type,high,low for the buffer
                // channel.
                if (_statusWriter == null)
                {
                    string statusesFile = Path.Combine(_sessionDecodedDirPath, "STATUS.csv");
                    _statusWriter = new StreamWriter(statusesFile, true);
                }
                if(packet.pkt_type == hsapi.BUFF_ST_CHANNEL_CHAR)
                {
                    // Splits the sample into its second-lowest and lowest bytes: for example,
                    // 0x0A05 (2565) is written as 10,5.
                    _statusWriter.WriteLine(String.Format("{0},{1},{2}", packet.pkt_type, (sample>>8) & 0xff, (sample)&0xff ));
                }
                else
                {
                    _statusWriter.WriteLine(String.Format("{0},{1}", packet.pkt_type, sample));
                }
                // Returning here keeps status packets out of the per-channel data files.
                return;
            }
            if (IsErrorChannel(packet))
            {
                if (_errorWriter == null)
                {
                    string errorFile = Path.Combine(_sessionDecodedDirPath, "ERRORS.csv");
                    _errorWriter = new StreamWriter(errorFile, true);
                }
                // Rows hold type, sample count and the negated sample, so a sample of -3 is
                // written as 3. No header is written.
                _errorWriter.WriteLine(String.Format("{0},{1},{2}", packet.pkt_type, packet.pkt_scount, -sample));
                return;
            }

            //write data channels
            StreamWriter dataWriter = null;
            // Existence is checked before the writer is created. The first packet of a type finds
            // no file and writes headers, and later packets see the file the writer created.
            string dataFileName = GetFileName(packet);
            bool exists = File.Exists(dataFileName);
            if (!_fileDict.ContainsKey(packet.pkt_type))
            {
                _fileDict.Add(packet.pkt_type, new StreamWriter(dataFileName, true));
            }
            dataWriter = _fileDict[packet.pkt_type];

            //find statuses
            string statusFileName = GetStatusFileName(packet);
            StreamWriter statusWriter = null;
            // Only HR, R_RR, E_RR and SPO2 have status files. For other types statusWriter stays
            // null and only the final else branch writes.
            if (statusFileName != null)
            {
                if (!_statusesDict.ContainsKey(packet.pkt_type))
                {
                    _statusesDict.Add(packet.pkt_type, new StreamWriter(statusFileName, true));
                }
                statusWriter = _statusesDict[packet.pkt_type];
            }

            //write special data channels and statuses
            if (packet.pkt_type == hsapi.HR_CHANNEL_CHAR )
            {
                if (!exists)
                {
                    dataWriter.WriteLine(String.Format("{0},{1}", DORRIBEXTIME_COLUMN, VALUE_COLUMN));
                    // The status header depends on the data file's existence; both files are first
                    // opened on the same packet, so they get headers together.
                    statusWriter.WriteLine(String.Format("{0},{1},{2},{3},{4},{5},{6}", DORRIBEXTIME_COLUMN, "ok".ToUpper(), "disconnected".ToUpper(), "ecg_50_60Hz".ToUpper(), "ecg_saturated".ToUpper(), "ecg_artifacts".ToUpper(), "rr_unreliable".ToUpper()));
                }
                
                dataWriter.WriteLine(String.Format("{0},{1}", time, sample));
                // Convert.ToInt16 writes each boolean flag as 1 or 0, in the same column order as
                // the header.
                statusWriter.WriteLine(String.Format("{0},{1},{2},{3},{4},{5},{6}",
                    time, Convert.ToInt16(packet.data.ecgStatus.ok), Convert.ToInt16(packet.data.ecgStatus.disconnected), Convert.ToInt16(packet.data.ecgStatus.ecg_50_60Hz),
                    Convert.ToInt16(packet.data.ecgStatus.ecg_saturated), Convert.ToInt16(packet.data.ecgStatus.ecg_artifacts), Convert.ToInt16(packet.data.ecgStatus.rr_unreliable)));
            }
            else if (packet.pkt_type == hsapi.R_RR_CHANNEL_CHAR)
            {
                if (!exists)
                {
                    dataWriter.WriteLine(String.Format("{0},{1}", DORRIBEXTIME_COLUMN, VALUE_COLUMN));
                    statusWriter.WriteLine(String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", DORRIBEXTIME_COLUMN, "no_abdo".ToUpper(), "no_thor".ToUpper(), "noisy_abdo".ToUpper(), "noisy_thor".ToUpper(), "baseline_abdo".ToUpper(), "baseline_thor".ToUpper(), "ok".ToUpper()));
                }
                dataWriter.WriteLine(String.Format("{0},{1}", time, sample));
                // The column order matches the RESPSTATUS header written above.
                statusWriter.WriteLine(String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", time,
                    Convert.ToInt16(packet.data.respStatus.no_abdo), Convert.ToInt16(packet.data.respStatus.no_thor), Convert.ToInt16(packet.data.respStatus.noisy_abdo),
                    Convert.ToInt16(packet.data.respStatus.noisy_thor), Convert.ToInt16(packet.data.respStatus.baseline_abdo), Convert.ToInt16(packet.data.respStatus.baseline_thor),
                    Convert.ToInt16(packet.data.respStatus.ok)));
            }
            else if (packet.pkt_type == hsapi.E_RR_CHANNEL_CHAR)
            {
                if (!exists)
                {
                    dataWriter.WriteLine(String.Format("{0},{1}", DORRIBEXTIME_COLUMN, VALUE_COLUMN));
                    statusWriter.WriteLine(String.Format("{0},{1}", DORRIBEXTIME_COLUMN, "unreliable".ToUpper()));
                }
                dataWriter.WriteLine(String.Format("{0},{1}", time, sample));
                statusWriter.WriteLine(String.Format("{0},{1}", time, Convert.ToInt16(packet.data.status.unreliable)));
            }
            else if (packet.pkt_type == hsapi.SPO2_CHANNEL_CHAR)
            {
                if (!exists)
                {
                    dataWriter.WriteLine(String.Format("{0},{1}", DORRIBEXTIME_COLUMN, VALUE_COLUMN));
                    statusWriter.WriteLine(String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", DORRIBEXTIME_COLUMN, "spo2_unreliable".ToUpper(), "p_hr_unreliable".ToUpper(),
                        "sensor_disconnected".ToUpper(), "sensor_alarm".ToUpper(), "out_of_track".ToUpper(), "artifact_detected".ToUpper(), "perfusion_code".ToUpper()));
                }
                dataWriter.WriteLine(String.Format("{0},{1}", time, sample));
                // The column order matches the PPGSTATUS header, with perfusion_code last.
                statusWriter.WriteLine(String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", time,
                    Convert.ToInt16(packet.data.ppgStatus.spo2_unreliable), Convert.ToInt16(packet.data.ppgStatus.p_hr_unreliable), Convert.ToInt16(packet.data.ppgStatus.sensor_disconnected),
                    Convert.ToInt16(packet.data.ppgStatus.sensor_alarm), Convert.ToInt16(packet.data.ppgStatus.out_of_track), Convert.ToInt16(packet.data.ppgStatus.artifact_detected),
                    Convert.ToInt16(packet.data.ppgStatus.perfusion_code)));
            }
            else
            {
                if (!exists)
                {
                    dataWriter.WriteLine(String.Format("{0},{1}", DORRIBEXTIME_COLUMN, VALUE_COLUMN));
                }
                dataWriter.WriteLine(String.Format("{0},{1}", time, sample));
            }
        }

        /// <summary>
        /// Writes every sample of every channel, one CSV row per sample index, with that sample's
        /// own timestamp first.
        /// </summary>
        public override void onRawDataPacketReceived(dorribex_pkt_t packet, SWIGTYPE_p_p_unsigned_long_long time)
        {
            //append data
            StringBuilder sb = new StringBuilder();
            for (int s_idx = 0; s_idx < packet.data.nValues; s_idx++)
            {
                // time points to an array of arrays; only the first is used, indexed by the sample
                // index.
                SWIGTYPE_p_unsigned_long_long time_array = hsapi.ulong_array_getitem(time, 0);
                ulong timeSample = hsapi.ulongArray_getitem(time_array, s_idx);
                sb.Append(timeSample);
                sb.Append(",");
                for (int c_idx = 0; c_idx < packet.data.nChannels; c_idx++)
                {
                    SWIGTYPE_p_int int_array = hsapi.int_array_getitem(packet.data.values, c_idx);
                    int sample = hsapi.intArray_getitem(int_array, s_idx);

                    sb.Append(sample);
                    if (c_idx < packet.data.nChannels - 1)
                    {
                        sb.Append(",");
                    }
                }
                // No newline after the last row, because WriteLine adds it. With nValues 2 and
                // nChannels 3 the text is t0,a0,b0,c0 newline t1,a1,b1,c1.
                if (s_idx < packet.data.nValues - 1)
                {
                    sb.AppendLine();
                }
            }           

            //write data in file
            StreamWriter dataWriter = null;
            string dataFileName = GetFileName(packet);
            bool exists = File.Exists(dataFileName);
            if (!_fileDict.ContainsKey(packet.pkt_type))
            {
                _fileDict.Add(packet.pkt_type, new StreamWriter(dataFileName, true));
            }
            dataWriter = _fileDict[packet.pkt_type];
            // The header is sized from the nChannels of the first packet of this type; later
            // packets add no header, whatever their count.
            if (!exists)
            {
                StringBuilder columnNames = new StringBuilder();
                columnNames.Append(DORRIBEXTIME_COLUMN);
                columnNames.Append(",");
                for (int i = 0; i < packet.data.nChannels; i++)
                {
                    // Gives DORRIBEXTIME,CHANNEL0,CHANNEL1,CHANNEL2 when nChannels is 3.
                    columnNames.Append("CHANNEL" + i);
                    if (i < packet.data.nChannels - 1) columnNames.Append(",");
                }
                dataWriter.WriteLine(columnNames.ToString());
            }
            dataWriter.WriteLine(sb.ToString());
        }

        /// <summary>
        /// Runs the base cleanup first, then closes the writers. Closing flushes buffered rows, so
        /// the CSVs may be incomplete until this runs.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The writers are managed objects, so nothing is done when disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (StreamWriter f in _fileDict.Values)
                    f.Close();
                foreach (StreamWriter f in _statusesDict.Values)
                    f.Close();

                if (_annotationWriter!=null)
                    _annotationWriter.Close();
                if (_statusWriter != null)
                    _statusWriter.Close();
                if (_errorWriter != null)
                    _errorWriter.Close();
            }
        }

        /// <summary>
        /// Finds the public static hsapi field whose name ends in _CHANNEL_CHAR and whose int value
        /// equals pkt_type, and turns that name into a file name. For example, HR_CHANNEL_CHAR
        /// gives HR.csv and R_RR_CHANNEL_CHAR gives R_RR.csv. The first match wins.
        /// </summary>
        private string GetFileName(dorribex_pkt_t packet)
        {
            string fileName = null;
            Type hsapiType = typeof(hsapi);
            foreach (FieldInfo fieldInfo in hsapiType.GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                if (fieldInfo.Name.EndsWith("_CHANNEL_CHAR") && (int)fieldInfo.GetValue(null) == packet.pkt_type)
                {
                    fileName = fieldInfo.Name.Replace("_CHANNEL_CHAR", ".csv");
                    break;
                }
            }
            return Path.Combine(_sessionDecodedDirPath, fileName);
        }

        /// <summary>
        /// Returns the full path of the flag file for the four channels that carry status flags, or
        /// null for any other type.
        /// </summary>
        private string GetStatusFileName(dorribex_pkt_t packet)
        {
            string filename = null;
            if (packet.pkt_type == hsapi.HR_CHANNEL_CHAR)
                filename = "ECGSTATUS.csv";
            else if (packet.pkt_type == hsapi.R_RR_CHANNEL_CHAR)
                filename = "RESPSTATUS.csv";
            else if (packet.pkt_type == hsapi.E_RR_CHANNEL_CHAR)
                filename = "E_RRSTATUS.csv";
            else if (packet.pkt_type == hsapi.SPO2_CHANNEL_CHAR)
                filename = "PPGSTATUS.csv";
            else
                return null;

            return Path.Combine(_sessionDecodedDirPath, filename);
        }

        /// <summary>
        /// These seven types go to STATUS.csv and are checked before the error and data routing.
        /// </summary>
        private bool IsStatusChannel(dorribex_pkt_t packet)
        {
            if (packet.pkt_type == hsapi.TEMP_ST_CHANNEL_CHAR || packet.pkt_type == hsapi.BATT_ST_CHANNEL_CHAR
                  || packet.pkt_type == hsapi.STK_ST_CHANNEL_CHAR || packet.pkt_type == hsapi.LOSS_ST_CHANNEL_CHAR
                  || packet.pkt_type == hsapi.BOOT_ST_CHANNEL_CHAR || packet.pkt_type == hsapi.CRC_CHANNEL_CHAR || packet.pkt_type == hsapi.BUFF_ST_CHANNEL_CHAR)
                return true;
            return false;
        }

        /// <summary>
        /// These four types go to ERRORS.csv and are checked before the data routing.
        /// </summary>
        private bool IsErrorChannel(dorribex_pkt_t packet)
        {
            if(packet.pkt_type == hsapi.SFS_ERROR_CHANNEL_CHAR || packet.pkt_type == hsapi.BT_ERROR_CHANNEL_CHAR
                || packet.pkt_type == hsapi.PPG_ERROR_CHANNEL_CHAR || packet.pkt_type == hsapi.ACC_ERROR_CHANNEL_CHAR)
                return true;
            return false;
        }

    }
}
