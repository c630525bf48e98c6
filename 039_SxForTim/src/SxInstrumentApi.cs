using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using FirmwareUpdateInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.Battery;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.Variables;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Wrapper;
using HardwareWarranty = Brimeto.Core.Supervisor.HardwareWarranty;

namespace SxForTim
{
    /// <summary>
    /// The main SX instrument API.
    /// </summary>
    public partial class SxInstrumentApi
    {
        #region private fields
        /// <summary>
        /// Firmware update timeout in milliseconds. 1800000 ms is 30 minutes.
        /// </summary>
        public const int FirmwareUpdateOverallTimeout = 1800000; // 30 minutes
        /// <summary>
        /// How long InstallFirmware waits for the plug-in to report instrument info. 30000 ms is 30
        /// seconds.
        /// </summary>
        public const int FirmwareUpdateInstrumentInfoTimeout = 30000; // 30 sekunds
        private const string PluginFilename = "FirmwareUpdateWrapper.dll";
        private const string PluginFolderSetting = "SXFORTIM_PLUGIN_FOLDER";
        private const int HardwareWarrantyCapabilityId = 7095;
        private const int NextServiceDateCapabilityId = 7098;
        private const int HalowConfigurationCapabilityId = 7092;
        /// <summary>
        /// Licence option capability ids are offset by this base. IsOptionInstalled subtracts it,
        /// so option "1020" matches capability id 11020.
        /// </summary>
        private const int LicensingFeatureCodeBase = 10000;
        private const byte ConfigurationKeysVariableType = 25;
        private const InstrumentAccessLevel ConnectAccessLevel = (InstrumentAccessLevel)50;
        private const StateId StateAfterConnect = (StateId)3;
        /// <summary>
        /// MEF fills this import when InitializeFirmwareUpdate composes the plug-in. It stays null
        /// until that has happened.
        /// </summary>
        [Import(typeof(IFirmwareUpdate))]
        private IFirmwareUpdate _firmwareUpdater;
        private CompositionContainer _pluginContainer;
        private XnpClientHandler _xnpClientHandler;
        private readonly bool _simulator;
        private InstrumentFinder _instrumentFinder;
        /// <summary>
        /// Only ever grows, unless a search is asked to clear the cache or Connect(int) runs.
        /// The list is handed out by reference from GetDiscoveredInstruments.
        /// </summary>
        private readonly ICollection<IPEndPoint> _discoveredInstruments = new List<IPEndPoint>();
        /// <summary>
        /// Set by InstrumentFinderDiscover and waited on by Connect. It is auto-reset, so each
        /// successful wait uses up one discovery signal.
        /// </summary>
        private readonly AutoResetEvent _instrumentFoundEvent = new AutoResetEvent(false);
        private readonly AutoResetEvent _firmwareUpdateInstrumentInfoEvent = new AutoResetEvent(false);
        #endregion
        #region events
        /// <summary>
        /// Event handler for firmware update
        /// </summary>
        /// <param name="instrumentInfo">Firmware update instrument information</param>
        internal event EventHandler<InstrumentInfo> Info;

        /// <summary>
        /// Event handler for firmware update
        /// </summary>
        /// <param name="status">Firmware update status</param>
        internal event EventHandler<UpdateStatus> Status;

        /// <summary>
        /// Event handler for firmware update
        /// </summary>
        /// <param name="progress">Firmware update progress</param>
        internal event EventHandler<int> Progress;

        /// <summary>
        /// Event handler for firmware update
        /// </summary>
        /// <param name="logInfo">Firmware update log</param>
        internal event EventHandler<string> Log;
        #endregion

        #region construction
        /// <summary>
        /// Create SX instrument API class.
        /// </summary>
        /// <param name="simulator">Select simulator instead of actual instrument</param>
        public SxInstrumentApi(bool simulator = false)
        {
            _simulator = simulator;
        }

        /// <summary>
        /// Instrument client handler
        /// </summary>
        internal XnpClientHandler ClientHandler => _xnpClientHandler;
        #endregion

        #region instrument discovery
        /// <summary>
        /// Instruct instrument search from firmware updater
        /// </summary>
        internal void FirmwareUpdaterSearchInstrument()
        {
            _firmwareUpdater.SearchInstrument();
        }

        /// <summary>
        /// Instruct instrument search using the instrument finder
        /// </summary>
        /// <param name="clearCache">Clear the internal search cache</param>
        internal void SearchInstrument(bool clearCache = false)
        {
            // Clearing forgets earlier hits, so Connect(int) uses the first endpoint discovered
            // after the clear.
            if (clearCache)
            {
                _discoveredInstruments.Clear();
            }

            // The finder is created and subscribed only once. Later calls just search again, which
            // avoids attaching the Discover handler twice.
            if (_instrumentFinder == null)
            {
                _instrumentFinder = new InstrumentFinder();
                _instrumentFinder.Discover += InstrumentFinderDiscover;
                _instrumentFinder.IncludeList.Add((NetworkInterfaceType)160);
                _instrumentFinder.AddSearch("urn:brimeto-com:device:maintain");
                _instrumentFinder.AddSearch("urn:brimeto-com:device:survey");
                _instrumentFinder.AutoSearch = true;
            }

            _instrumentFinder.Search();
        }

        /// <summary>
        /// Get instruments already detected by the Search instrument method
        /// </summary>
        /// <returns>Collection of discovered instruments</returns>
        public ICollection<IPEndPoint> GetDiscoveredInstruments()
        {
            return _discoveredInstruments;
        }

        #endregion

        #region connect/transfer/disconnect

        /// <summary>
        /// Connect to instrument.
        /// </summary>
        public void Connect(int timeoutSeconds = 20)
        {
            if (!_simulator)
            {
                // search instrument, forgetting hits and signals from earlier searches
                _discoveredInstruments.Clear();
                _instrumentFoundEvent.Reset();
                SearchInstrument();
                // The timeout is given in seconds and WaitOne takes milliseconds, so the default
                // of 20 waits 20000 ms.
                if (!_instrumentFoundEvent.WaitOne(timeoutSeconds * 1000))
                {
                    throw new Exception("Instrument search timeout!");
                }
            }
            else
            {
                // always connect to localhost
                _discoveredInstruments.Clear();
                _discoveredInstruments.Add(new IPEndPoint(IPAddress.Parse("127.0.0.1"), 5555));
            }

            System.Threading.Thread.Sleep(100);

            // Uses the first endpoint found by this search. The port is always 5555, whatever
            // port was discovered.
            Connect(_discoveredInstruments.First().Address.ToString(), 5555);
        }

        /// <summary>
        /// Connect to instrument.
        /// </summary>
        /// <param name="ipAddress">Instrument IP address</param>
        /// <param name="portNumber">Instrument port number (default is 5555)</param>
        public void Connect(string ipAddress, int portNumber = 5555)
        {
            // Each connect makes a new handler and replaces the previous one, without
            // disconnecting it first.
            _xnpClientHandler = new XnpClientHandler(MethodInfo.GetCurrentMethod().Name);

            _xnpClientHandler.LoadProtocol("A", 0);

            IPAddress ip = IPAddress.Parse(ipAddress);
            int port = portNumber;

            XnpLinkInfo linkInfo = new XnpTcpLinkInfo(XnpTcpLinkInfo.DefaultLocalIPEndpoint, new IPEndPoint(ip, port));
            IRequestInfo xnpReply = _xnpClientHandler.Connect(
                linkInfo,
                ConnectAccessLevel,
                AccessLevelHelper.GetKey,
                PinPukThrowIfLockedCallback);

            // The supervisor state is read and set before xnpReply is checked. A failed connect
            // therefore reaches these calls before the exception is thrown.
            _xnpClientHandler.SupervisorHandler.GetState(out StateId state);
            Console.WriteLine("State directly after connect: " + state.ToString());
            _xnpClientHandler.SupervisorHandler.SetState(StateAfterConnect);

            if (!xnpReply.IsOk)
            {
                throw new Exception("Connect request failed!");
            }
        }

        /// <summary>
        /// Disconnect from the instrument.
        /// </summary>
        public void Disconnect()
        {
            if (ClientHandler != null && ClientHandler.ConnectionState == XnpConnectionState.Connected)
            {
                ClientHandler.Disconnect();
            }
            // Clears any leftover discovery signal, so the next Connect waits for a new discovery.
            _instrumentFoundEvent.Reset();
        }

        /// <summary>
        /// Check if specified instrument is connected
        /// </summary>
        /// <returns>True if instrument is connected</returns>
        public bool IsConnected()
        {
            return ClientHandler != null && ClientHandler.IsConnected;
        }

        #endregion

        # region option handling
        /// <summary>
        /// Get instrument info.
        /// </summary>
        /// <returns>General information like instrument serial number etc.</returns>
        public InstrumentInfo GetInstrumentInfo()
        {
            // Only this method checks the connection. The other public calls use ClientHandler
            // directly.
            if (ClientHandler == null || !ClientHandler.IsConnected)
            {
                throw new Exception("No connection!");
            }

            var req = new GetInstrumentInfo_Request();
            var instrInfoReq = ClientHandler.SupervisorHandler
                .SendRequest<GetInstrumentInfo_Response>(req, out var instrInfoRsp);

            if(!instrInfoReq.IsOk)
            {
                throw new Exception("Get instrument info failed!");
            }
            
            InstrumentInfo instrumentInfo = new InstrumentInfo()
            {
                InstrumentName = instrInfoRsp.InstrumentName,
                ModelName = instrInfoRsp.ModelName,
                ModelNumber = instrInfoRsp.ModelNumber, 
                SerialNumber = instrInfoRsp.SerialNumber, 
                FirmwareVersion = instrInfoRsp.FirmwareVersion
            };

            // Each optional date is read only when the instrument reports the capability. When it
            // doesn't, the property keeps default(DateTime).
            if (SupportsCapability(HardwareWarrantyCapabilityId)
                && ReadVariable(ClientHandler.SupervisorHandler, out HardwareWarranty result).IsOk
                && result.WarrantyDate != null)
            {
                DateTime warranty = SyncTimeHelper.SyncTimeToLocalDateTime(result.WarrantyDate);
                instrumentInfo.HardwareWarranty = warranty;
            }

            if (SupportsCapability(NextServiceDateCapabilityId)
                && ReadVariable(ClientHandler.SupervisorHandler, out MaintenanceNextService service).IsOk
                && service.NextServiceDate != null)
            {
                DateTime nextService = SyncTimeHelper.SyncTimeToLocalDateTime(service.NextServiceDate);
                instrumentInfo.NextServiceDate = nextService;
            }

            // The radio country byte maps to a two-letter code. An unmapped value gives "Unknown".
            // A missing capability, a failed read or an exception gives an empty string.
            if (SupportsCapability(HalowConfigurationCapabilityId))
            {
                try
                {
                    if (ReadVariable(ClientHandler.SupervisorHandler, out Var_HalowConfiguration country).IsOk)
                    {
                        switch ((byte)country.Configuration.CountryCode)
                        {
                            case 0:
                                instrumentInfo.CountryCode = "US";
                                break;
                            case 1:
                                instrumentInfo.CountryCode = "DE";
                                break;
                            case 2:
                                instrumentInfo.CountryCode = "JP";
                                break;
                            case 3:
                                instrumentInfo.CountryCode = "NZ";
                                break;
                            case 4:
                                instrumentInfo.CountryCode = "AU";
                                break;
                            default:
                                instrumentInfo.CountryCode = "Unknown";
                                break;                        
                        }
                    }
                    else
                    {
                        instrumentInfo.CountryCode = "";
                    }
                }
                catch (Exception)
                {
                    instrumentInfo.CountryCode = "";

                }
                    
            }
            else
            {
                instrumentInfo.CountryCode = "";
            }
                
            // The simulator always reports "N/A". On hardware the limit stays null if the variable
            // has no current version. The format is tag followed by major.minor.revision, for
            // example "S1.2.3".
            if(!_simulator)
            {
                if (ReadVariable(ClientHandler.SupervisorHandler, out LowestAllowedFwVersion version).IsOk
                    && version.Current != null)
                {
                    PackageVersion firmware = version.Current;
                    string firmwareVersion = $"{firmware.Tag}{firmware.Major}.{firmware.Minor}.{firmware.Revision}";
                    instrumentInfo.FirmwareDowngradeLimit = firmwareVersion;
                }
            }
            else
            {
                instrumentInfo.FirmwareDowngradeLimit = "N/A";
            }
              
            var batteryStatus = ClientHandler.SupervisorHandler
                .SendRequest<BatteryStatus_Response>(new BatteryStatus_Request(), out var res);

            instrumentInfo.BatteryOk = false;
            // The level is taken from the response even when the battery request failed. BatteryOk
            // only becomes true on a successful reply.
            instrumentInfo.BatteryLevel = (int)res.Status.BatteryLifePercent;
            if (batteryStatus.IsOk)
            {
                // check battery status: either on AC power or on battery power with at least 50 mers
                // charging is GOOD as battery is charged immediately when AC disconnected
                if(res.Status.AcLine == Ac.ConnectedYes)
                {
                    instrumentInfo.BatteryOk = true; // on AC => good
                }
                else
                {
                    instrumentInfo.BatteryOk = (int)res.Status.BatteryLifePercent >= 50; // on battery => mers 50%
                }
            }

            return instrumentInfo;
        }

        /// <summary>
        /// Check if specified instrument option is installed.
        /// </summary>
        /// <param name="option">Instrument option to check for, e.g. "1020" for LRA or "1020-1030-1040" for 360 degree prism</param>
        /// <returns>True if option is supported</returns>
        /// <exception cref="Exception">If capabilities request fails</exception>
        public bool IsOptionInstalled(string option)
        {
            // Throws if ClientHandler is null, because no connection check is made here.
            var capReq = new GetCapabilitiesV2_Request();
            var req = ClientHandler.SupervisorHandler
                .SendRequest<IResponseData>(capReq, out var response);

            var caps = response as GetCapabilitiesV2_Response;
            if (!req.IsOk || caps == null)
            {
                throw new Exception("Get capabilities request failed!");
            }            
            
            // decide which instrument option to check for and
            // extract option id(s)
            var optionIdList = option.Split('-');

            // loop thru (one or more) required options, one match
            // for all
            var match = true;
            
            // loop thru one or more required option id for this specifiec licence option
            // use for example when LRA is enough, then only one option id for LRA is required, but
            // when a 360 degree prism is required, then it has three option id's, all three must
            // be present before the prism option is recognized as present...
            foreach (var id in optionIdList)
            {
                // just ensure user input option id is integer
                var uId = 0;
                // A non-numeric part, an empty part such as from "1020--1030", or an empty option
                // string throws ArgumentException before anything is found.
                if (!int.TryParse(id, out uId))
                {
                    throw new ArgumentException("Invalid option parameter","option");
                }
                
                // this is the 'normal' procedure to check if a certain instrument option/capability has been
                // installed, i.e. the option id is listed among the instruments capabilities
                var found = false;
                foreach (var capability in caps.ActualCapabilities)
                {
                    // The cast to ushort comes before subtracting 10000, so ids below the base
                    // give negative numbers and never match a positive option.
                    if (capability.Type == CapabilityType.CapabilityTypeOption
                        && (ushort)capability.Id - LicensingFeatureCodeBase == uId)
                    {
                        found = true;
                        break;
                    }
                }

                // Every part must be present. The first missing one ends the search with false.
                if (!found)
                {
                    // one must match to fail...
                    match = false;
                    break;
                }
            }
            
            return match;
        }

        /// <summary>
        /// Test a list of keys and check if specified option is available 
        /// </summary>
        /// <param name="compositeOptionKey">Composite option that might be separated by a dash</param>
        /// <returns>True if instrument supports specified option</returns>
        internal bool CheckAllOptions(string compositeOptionKey)
        {
            ConfigurationKeys paramItem = CompositeConfigurationKeyToVariable(compositeOptionKey);

            bool result;
            // Any failure, including a lost connection or a bad reply, is reported as "not
            // available" instead of being thrown.
            try
            {
                VerifyConfiguration(ClientHandler.SupervisorHandler, paramItem, out result);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Set the specified unlock option to the instrument
        /// </summary>
        /// <param name="compositeOptionKey">Supplied option key might contain more parts</param>
        public void SetInstrumentOptions(string compositeOptionKey)
        {
            ConfigurationKeys paramItem = CompositeConfigurationKeyToVariable(compositeOptionKey);
            var set = new TArray<VariableItem>
            {
                new VariableItem(paramItem.Variable_Id, "ConfigurationKeys", paramItem)
            };

            StoreVariable(ClientHandler.SupervisorHandler, set);
        }

        /// <summary>
        /// Only the first three dash-separated parts are used. Any further parts are silently
        /// dropped. Each part used must be exactly 12 characters.
        /// </summary>
        private static ConfigurationKeys CompositeConfigurationKeyToVariable(string compositeOptionKey)
        {
            var arr = new TArray<TStringA>();
            string[] keys = compositeOptionKey.Split(Char.Parse("-"));

            if (keys.Length > 0)
            {
                arr.Add(new TStringA(keys[0]));
            }

            if (keys.Length > 1)
            {
                arr.Add(new TStringA(keys[1]));
            }

            if (keys.Length > 2)
            {
                arr.Add(new TStringA(keys[2]));
            }

            // Split always returns at least one element, even for an empty string. An empty key
            // therefore fails the length check below, not this one.
            if (arr.Count == 0)
            {
                throw new ArgumentException("Invalid composite key", "compositeOptionKey");
            }

            foreach (var s in arr)
            {
                if (s.Value.Length != 12)
                {
                    throw new ArgumentException("Invalid key part length", "compositeOptionKey");
                }
            }

#pragma warning disable 618
            ConfigurationKeys paramItem = new ConfigurationKeys
            {
                Enabled = true, KeyArray = arr
            };

            return paramItem;
        }
        #endregion

        #region HardwareManagement

        public void SetHardwareWarranty(DateTime date)
        {
            if (!SupportsCapability(HardwareWarrantyCapabilityId))
            {
                throw new NotSupportedException("HardwareWarranty variable not supported");
            }

            HardwareWarranty warranty = new HardwareWarranty
            {
                WarrantyDate = SyncTimeHelper.LocalDateTimeToSyncTime(date)
            };
            TArray<VariableItem> set = new TArray<VariableItem>
            {
                new VariableItem(warranty.Variable_Id, "HardwareWarranty", warranty)
            };

            StoreVariable(ClientHandler.SupervisorHandler, set);
        }

        public DateTime GetHardwareWarranty()
        {
            if (!SupportsCapability(HardwareWarrantyCapabilityId))
            {
                throw new NotSupportedException("HardwareWarranty variable not supported");
            }

            // The read result is ignored here. A failed read throws inside ReadVariable instead.
            ReadVariable(ClientHandler.SupervisorHandler, out HardwareWarranty warranty);
            return SyncTimeHelper.SyncTimeToDateTime(warranty.WarrantyDate);
        }

        public void SetNextServiceDate(DateTime date)
        {
            if (!SupportsCapability(NextServiceDateCapabilityId))
            {
                throw new NotSupportedException("HardwareWarranty variable not supported");
            }

            MaintenanceNextService service = new MaintenanceNextService
            {
                NextServiceDate = SyncTimeHelper.LocalDateTimeToSyncTime(date)
            };
            TArray<VariableItem> set = new TArray<VariableItem>
            {
                new VariableItem(service.Variable_Id, "NextServiceDate", service)
            };

            StoreVariable(ClientHandler.SupervisorHandler, set);
        }

        public DateTime GetNextServiceDate()
        {
            if (!SupportsCapability(NextServiceDateCapabilityId))
            {
                throw new NotSupportedException("MaintenanceNextService variable not supported");
            }

            ReadVariable(ClientHandler.SupervisorHandler, out MaintenanceNextService service);
            return SyncTimeHelper.SyncTimeToDateTime(service.NextServiceDate);
        }

        #endregion

        #region firmware update
        private void InitializeFirmwareUpdate(string pluginPath)
        {
            var catalog = new AggregateCatalog();
            catalog.Catalogs.Add(new DirectoryCatalog(pluginPath, PluginFilename));

            _pluginContainer = new CompositionContainer(catalog);
            try
            {
                _pluginContainer.ComposeParts(this);
            }
            catch (CompositionException compositionException)
            {
                Console.WriteLine(compositionException.ToString());
                throw;
            }
        }

        /// <summary>
        /// Install firmware on the target instrument
        /// </summary>
        /// <param name="firmwareFilename">Path to XnpHex file (from file system)</param>
        /// <exception cref="Exception">Thrown on firmware update failure</exception>
        public void InstallFirmware(string firmwareFilename)
        {
            // The plug-in is looked for in an ElnrInstrLoader folder next to the firmware file's
            // parent folder, or in the folder that the setting SXFORTIM_PLUGIN_FOLDER names.
            var pluginPath = Environment.GetEnvironmentVariable(PluginFolderSetting)
                ?? Path.GetDirectoryName(firmwareFilename) + @"\..\ElnrInstrLoader";

            // Each call composes a new container and subscribes the handlers again. Repeated
            // installs therefore attach duplicate event handlers.
            InitializeFirmwareUpdate(pluginPath);

            // If the plug-in DLL is not found, the import stays null and the method returns
            // without doing anything or reporting an error.
            if (_firmwareUpdater != null)
            {
                // prepare for update by getting instrument information
                // note that there must be exactly one target instrument present
                _firmwareUpdater.Info += FirmwareUpdaterOnInfo;
                _firmwareUpdater.Status += FirmwareUpdaterOnStatus;
                _firmwareUpdater.Log += FirmwareUpdaterOnLog;
                _firmwareUpdater.Progress += FirmwareUpdaterOnProgress;
                _firmwareUpdater.SearchInstrument();
                // The update starts only once the plug-in has reported instrument info, or fails
                // after 30 s.
                if (!_firmwareUpdateInstrumentInfoEvent.WaitOne(FirmwareUpdateInstrumentInfoTimeout))
                {
                    throw new Exception("Firmware update: Failed to get instrument info!");
                }

                string firmwareVersion = _firmwareUpdater.GetFirmwareVersion(firmwareFilename);
                Console.WriteLine("InstallFirmware: Firmware version to load = " + firmwareVersion);

                // start firmware transfer including activation
                _firmwareUpdater.StartUpdate(firmwareFilename);
            }
        }

        private void FirmwareUpdaterOnLog(object sender, string logInfo)
        {
            Log?.Invoke(this, logInfo);
        }

        private void FirmwareUpdaterOnProgress(object sender, int progress)
        {
            Progress?.Invoke(this, progress);
        }

        private void FirmwareUpdaterOnStatus(object sender, UpdateStatus status)
        {            
            Status?.Invoke(this, status);
        }

        /// <summary>
        /// The payload is discarded. Only the fact that info has arrived matters, because it
        /// unblocks InstallFirmware.
        /// </summary>
        private void FirmwareUpdaterOnInfo(object sender, FirmwareUpdateInterface.InstrumentInfo instrumentInfo)
        {
            // ignore information from firmware updater
            _firmwareUpdateInstrumentInfoEvent.Set();
        }
        #endregion

        #region radio configuration

        private HalowConfiguration ParseRadioConfiguration(string radioConfiguration)
        {
            var channels = new TArray<ChannelInfo>();
            JObject json = JObject.Parse(radioConfiguration);
            IList<JToken> arr = json["Channels"].Children().ToList();

            foreach (var item in arr)
            {
                var channelInfo = new ChannelInfo();                
                // Numbers that don't fit are truncated by the casts to ushort and byte, not
                // rejected. A missing "Channels" key makes json["Channels"] null.
                channelInfo.Channel = (ushort)item.Value<int>("Channel");
                channelInfo.ChannelBandwidth = (ushort)item.Value<int>("ChannelBandWidth");
                channelInfo.FrequencyHz = (ulong)item.Value<ulong>("FrequencyHz");
                channels.Add(channelInfo);
            }

            var countryCode = (byte)json.Value<short>("CountryCode");
            var imHwId = (byte)json.Value<short>("ImHwId");
            var maxPowerLevelDbm = (byte)json.Value<short>("MaxPowerLevelDbm");

            var res = new HalowConfiguration(channels, countryCode, imHwId, maxPowerLevelDbm);
            return res;
        }

        /// <summary>
        /// Send and store radio configuration to instrument
        /// </summary>
        /// <param name="radioConfiguration">Radio configuration string</param>
        public void SetRadioConfiguration(string radioConfiguration)
        {
            if (!SupportsCapability(HalowConfigurationCapabilityId))
            {
                throw new NotSupportedException("Radio configuration not supported");
            }

            var conf = new Var_HalowConfiguration();
            conf.Configuration = ParseRadioConfiguration(radioConfiguration);

            var set = new TArray<VariableItem>
            {
                new VariableItem(conf.Variable_Id, "ConfigurationKeys", conf)
            };

            StoreVariable(ClientHandler.SupervisorHandler, set);
        }

        /// <summary>
        /// <para>Check if a radio configuration setting is already installed.</para>
        /// </summary>
        /// <param name="radioConfiguration">Radio configuration that should be installed</param>
        /// <returns>False if not installed</returns>
        /// /// <exception cref="NotSupportedException">Radio configuration exception</exception>
        public bool CheckRadioConfiguration(string radioConfiguration)
        {
            if (!SupportsCapability(HalowConfigurationCapabilityId))
            {
                throw new NotSupportedException("Radio configuration not supported");
            }

            var install = ReadVariable(ClientHandler.SupervisorHandler, out Var_HalowConfiguration conf);
            var res = conf.Configuration;

            // The comparison uses ==, so the result depends on how HalowConfiguration defines
            // equality.
            return install.IsOk && res != null && ParseRadioConfiguration(radioConfiguration) == res;
        }
        #endregion

        #region others
        /// <summary>
        /// NOT IMPLEMENTED YET.
        /// </summary>
        public void CancelOperation() => throw new NotImplementedException();

        /// <summary>
        /// Returns an empty PIN for every status except the two locked states. A locked instrument
        /// makes the connect throw.
        /// </summary>
        public static string PinPukThrowIfLockedCallback(PinPukStatus pinPukStatus, byte triesRemaining)
        {
            switch (pinPukStatus)
            {
                case PinPukStatus.InstrumentLockedNeedsUnlocking:
                case PinPukStatus.InstrumentLockedMaxTriesExceeded:
                    throw new NotImplementedException("PIN/PUK unlock not implemented yet...");
            }

            return string.Empty;
        }

        private void InstrumentFinderDiscover(object sender, DiscoverArgs e)
        {
            const int knownPort = 5555;
            // Only replies on port 5555 count. Other discovery replies are ignored, so they never
            // signal Connect.
            if (e.RemoteEP.Port == knownPort)
            {
                // not sure why this gets called multiple times...
                Console.WriteLine($"{e.Name} : {e.RemoteEP.ToString()}");
                // A device that answers more than once is added more than once, because duplicates
                // are not filtered.
                _discoveredInstruments.Add(e.RemoteEP);
                _instrumentFoundEvent.Set();
            }
        }

        #endregion

        internal bool SupportsCapability(int capabilityId)
        {
            var capabilitiesRequest = new GetCapabilitiesEx_Request();
            // Asks about the variable capability regardless of actual state. The capability counts
            // as supported only when exactly one entry comes back for the single id requested.
            capabilitiesRequest.Actual = false;
            capabilitiesRequest.Type = CapabilityType.CapabilityTypeVariable;
            capabilitiesRequest.CapIds = new TArray<TU16>(new TU16[] { (ushort)capabilityId });

            ClientHandler.SupervisorHandler
                .SendRequest<GetCapabilitiesEx_Response>(capabilitiesRequest, out var capabilitiesResponse);

            if (capabilitiesResponse.Caps.Length == 1)
            {
                return true;
            }

            return false;
        }

        internal static IRequestInfo ReadVariable<TVariableType>(IXnpDeviceHandler deviceHandler,
            out TVariableType var)
            where TVariableType : VariableType, new()
        {
            var = new TVariableType();
            var variableGetRequest = new PVarGet_Request(var.Variable_Id);

            var response = deviceHandler.SendRequest<PVarGet_Response>(variableGetRequest, out var variableGetResponse);
            if (!response.IsOk)
            {
                throw new Exception($"Failed to read variable with ID = {var.Variable_Id}");
            }

            // The raw variable bytes are parsed into the new instance. A failed request throws
            // before this point, so callers only ever see IsOk as true.
            using (var memoryStream = new MemoryStream(variableGetResponse.Variable.Data))
            using (var binaryReader = new BinaryReader(memoryStream))
            {
                var.ParseBinaryStream(binaryReader, 1);
            }

            return response;
        }

        internal static IRequestInfo VerifyConfiguration(
            IXnpDeviceHandler deviceHandler,
            ConfigurationKeys variable, out bool result)
        {
            var memoryStream = new MemoryStream();
            var binaryWriter = new BinaryWriter(memoryStream);
            variable.ToBinaryStream(binaryWriter);

            var tBlob = new TBlob(memoryStream.ToArray());
            var varReq1 = new TVariable(ConfigurationKeysVariableType, variable.Variable_Id,
                tBlob);

            var supervisorVerifyConfig_Request = new VerifyConfiguration_Request(varReq1);
            var request = deviceHandler.SendRequest<IResponseData>(supervisorVerifyConfig_Request,
                out var response);

            // Any reply that is not a VerifyConfiguration_Response, including a failed request,
            // throws here.
            if (!(response is VerifyConfiguration_Response variableGetResponse))
            {
                throw new Exception("Failed request <VerifyConfiguration>");
            }

            result = variableGetResponse.Result;
            return request;
        }
    }
}
