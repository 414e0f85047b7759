/*
 * Builds the view model for the wall reinforcement configuration window. It wraps a
 * WallReinforcementConfiguration in a WallReinforcementConfigurationVM and fills the inherited
 * TreeNodes with one node per reinforcement area, each holding tabs bound to parts of that view
 * model. The constructor compares the configuration name with the name kept in
 * MessageGenerator.PreviewConigurationName and stores the new name there. It then runs the
 * old-config conversion, builds the view model, shows rebar reset warnings only when the name
 * changed, and calls InitTabs last. Each tab names its view with nameof of a view type and carries
 * its settings in Data, so one view class can serve several tabs that differ only in the object
 * they edit. The nested Temp class copies add and remove notifications from a collection into the
 * Items of a CustomConfigBaseBase.
 */
using Ac.Mui;
using Localization = Ac.Mui.Localization;
using PritaDex.CommonControls.UI.TreeConfiguration.Classes;
using PritaDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PritaDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using PritaDex.Revit.ReinforcementTools.Annotations;
using PritaDex.Revit.ReinforcementTools.ConfigUtilities;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall;
using PritaDex.Revit.ReinforcementTools.Services;
using PritaDex.Revit.ReinforcementTools.Services.RebarTypesDisplayService;
using PritaDex.Revit.ReinforcementTools.View.Wall.Calculation.Tabs.MainBarConfigTabs.SetupGroup.VerticalHorizontal;
using PritaDex.Wpf.Extensions.ObservableCollections;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Tree window view model for wall reinforcement; the node list it fills, TreeNodes, comes from
    /// TreeWindowVM.
    /// </summary>
    public class WallReinforcementTreeWindowVm : TreeWindowVM
    {
        #region Fields
        /// <summary>
        /// View model wrapping the configuration passed to the constructor; every tab's Data points
        /// into this object, so edits in any tab land in the same tree of settings.
        /// </summary>
        private WallReinforcementConfigurationVM _reinfConfigVM;
        /// <summary>
        /// Static, so it is shared by all instances; each constructor resets it to false and sets
        /// it again before using it.
        /// </summary>
        private static bool _isLoadedNewConfiguration;
        #endregion

        #region Constructors

        /// <summary>
        /// The configuration is converted in place before the view model is built, so it must not
        /// be null, as the NotNull attribute marks.
        /// </summary>
        public WallReinforcementTreeWindowVm([NotNull] WallReinforcementConfiguration reinfConfig) :base(reinfConfig)
        {
            // Reset first because the static value could still hold the result from an earlier
            // window.
            _isLoadedNewConfiguration = false;
            // A name that differs from the one stored in MessageGenerator counts as a newly loaded
            // configuration. Opening "A", then "A" again, then "B" gives false for the second "A"
            // and true for "B"; the first "A" is true unless the stored name already equals it.
            if (reinfConfig.ConfigurationName != MessageGenerator.PreviewConigurationName)
                _isLoadedNewConfiguration = true;
            // Stored on every construction, whether the name changed or not, so the next window
            // compares against this configuration.
            MessageGenerator.PreviewConigurationName = reinfConfig.ConfigurationName;
            
            // Runs on the raw configuration before the view model wraps it, so the view model is
            // built from whatever state this call leaves.
            ConfigurationUtilities.CovertFromOldConfig(reinfConfig, true);
            _reinfConfigVM = new WallReinforcementConfigurationVM(reinfConfig);

            // Warnings are shown only for a configuration whose name differs from the previous
            // one; reopening the same name skips them.
            if (_isLoadedNewConfiguration)
            {
                ShowRebarResetWarnings(_reinfConfigVM);
            }
            // Tabs are built last because they read sub-objects of _reinfConfigVM, which must
            // already exist.
            InitTabs();
        }
        #endregion

        /// <summary>
        /// Adds eleven nodes to TreeNodes in a fixed order: common, external, internal, opening,
        /// door, window, perimeter, L connection, T connection, additional and fabric sheet. Each
        /// bare brace block scopes its locals, so names such as edgeTab or commonConfigurationTabs
        /// can be reused from block to block.
        /// </summary>
        private void InitTabs()
        {
            // Each label is looked up by a resource key, with an English text given as the second
            // argument.
            String labelModifySettings = Localization.GetString("labelModifyConfigurationSettings", "Modify Configuration Settings");
            {
                // The three common tabs all take the same CommonSettings object as Data and differ
                // only in the view they name.
                TreeWindowTabs globalTab = new TreeWindowTabs(labelModifySettings, nameof(WallReinforcementCommonSettingsTab))
                {
                    Data = _reinfConfigVM.CommonSettings
                };

                TreeWindowTabs globalRebarConfigTab = new TreeWindowTabs( Localization.GetString("labelWallRebarCovers", "Wall Rebar Covers"), nameof(WallReinforcementCoversTab))
                {
                    Data = _reinfConfigVM.CommonSettings
                };

                TreeWindowTabs globalGroupingTab = new TreeWindowTabs(Localization.GetString("labelGrouping", "Grouping"), nameof(WallReinforcementGroupingTab))
                {
                    Data = _reinfConfigVM.CommonSettings
                };

                string commonSetup = Localization.GetString("labelCommonSettings", "Common settings");
                // The order of items here is the order the tabs appear under the node.
                var common = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    globalTab,
                    globalRebarConfigTab,
                    globalGroupingTab
                };
                // Node arguments are the localized caption, the tab list and a fixed key string.
                TreeViewNodeProvider commonConfigurationTabs = new TreeViewNodeProvider(commonSetup, common, "Common");
                // Icons are WPF pack URIs into this assembly's Resources folder, so the file must
                // exist there as a resource under this exact name.
                commonConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_common_settings.png";

                // Min cover visibility
                _reinfConfigVM.CommonSettings.MinCoverVisibility = Visibility.Visible;
                // The MinCoverVisibility change above is made on the shared CommonSettings
                // instance, so all three common tabs see it once the node is shown.
                TreeNodes.Add(commonConfigurationTabs);
            }
            {
                // The external vertical and horizontal tabs take the external layer's
                // per-direction settings, while the covers tab below takes the whole external
                // layer object.
                TreeWindowTabs externalVerticalTab = new TreeWindowTabs(
                    Localization.GetString("labelVerticalRebar", "Vertical Rebar"),
                    nameof(WallReinforcementExternalVerticalConfigurationTab))
                {
                    Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings
                };

                TreeWindowTabs externalHorizontalTab = new TreeWindowTabs(
                    Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"),
                    nameof(WallReinforcementExternalHorizontalConfigurationTab))
                {
                    Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.HorizontalBarSettings
                };

                // Uses the same view type as the internal covers tab; only Data, external or
                // internal layer settings, tells them apart.
                TreeWindowTabs mainbarCoverTab = new TreeWindowTabs(
                    Localization.GetString("labelCovers", "Covers"),
                    nameof(WallReinforcementMainBarCoversConfigurationTab))
                {
                    Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings
                };

                string external = Localization.GetString("labelExternalReinforcement", "External reinforcement");
                var externalObservableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    externalVerticalTab,
                    externalHorizontalTab,
                    mainbarCoverTab
                };
                TreeViewNodeProvider externalConfigurationTabs = new TreeViewNodeProvider(external, externalObservableCollectionEx, "External");
                externalConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_main_bars.png";
                TreeNodes.Add(externalConfigurationTabs);
            }
            {
                // Mirrors the external block, reading from InternalLayerMainBarSettings instead.
                TreeWindowTabs internalVerticalTab = new TreeWindowTabs(
                    Localization.GetString("labelVerticalRebar", "Vertical Rebar"),
                    nameof(WallReinforcementInternalVerticalConfigurationTab))
                {
                    Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.VerticalBarSettings
                };

                TreeWindowTabs internalHorizontalTab = new TreeWindowTabs(
                    Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"),
                    nameof(WallReinforcementInternalHorizontalConfigurationTab))
                {
                    Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.HorizontalBarSettings
                };

                TreeWindowTabs internalMainbarCoverTab = new TreeWindowTabs(
                    Localization.GetString("labelCovers", "Covers"),
                    nameof(WallReinforcementMainBarCoversConfigurationTab))
                {
                    Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings
                };

                string internalSetup = Localization.GetString("labelInternalReinforcement", "Internal reinforcement");
                var internalObservableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    internalVerticalTab,
                    internalHorizontalTab,
                    internalMainbarCoverTab
                };
                TreeViewNodeProvider internalConfigurationTabs = new TreeViewNodeProvider(internalSetup, internalObservableCollectionEx, "Internal");
                internalConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_main_bars_internal.png";
                TreeNodes.Add(internalConfigurationTabs);
            }
            // Opening Tab
            {
                // Edge and diagonal tabs share WallBarItemInConfigurationTab and differ only in
                // Data, taken from the edge bars and diagonal bars groups respectively.
                TreeWindowTabs edgeTab = new TreeWindowTabs(
                    Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallEdgeBars.OpeningsSettings.SideSettings
                };

                TreeWindowTabs digonalTab = new TreeWindowTabs(
                    Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallDiagBars.OpeningSettings.SideSettings
                };

                // The U/O stirrup tab edits the SideSettings of the stirrup group's opening
                // settings.
                TreeWindowTabs UOtab = new TreeWindowTabs(
                    Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                    nameof(WallReinforcementUStirrupItemConfigurationTab))
                {
                    Data = _reinfConfigVM.WallUStirrups.OpeningSettings.SideSettings
                };

                String opening = Localization.GetString("labelOpeningReinforcement", "Opening reinforcement");
                var openingObservableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    edgeTab,
                    digonalTab,
                    UOtab
                };
                TreeViewNodeProvider openingConfigurationTabs = new TreeViewNodeProvider(opening, openingObservableCollectionEx, "Opening");
                openingConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_opening_bars.png";
                TreeNodes.Add(openingConfigurationTabs);
            }
            // Door Tab
            {
                // Door, window and perimeter blocks repeat the opening pattern, each picking the
                // matching member (DoorSettings, WindowSettings, PerimeterSettings) from every bar
                // group.
                TreeWindowTabs edgeTab = new TreeWindowTabs(
                    Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallEdgeBars.DoorSettings.SideSettings
                };

                TreeWindowTabs digonalTab = new TreeWindowTabs(
                    Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallDiagBars.DoorSettings.SideSettings
                };

                TreeWindowTabs UOtab = new TreeWindowTabs(
                    Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                    nameof(WallReinforcementUStirrupItemConfigurationTab))
                {
                    Data = _reinfConfigVM.WallUStirrups.DoorSettings.SideSettings
                };

                String configuration = Localization.GetString("labelDoorReinforcement", "Door reinforcement");
                var doorObservableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    edgeTab,
                    digonalTab,
                    UOtab
                };
                TreeViewNodeProvider doorConfigurationTabs = new TreeViewNodeProvider(configuration, doorObservableCollectionEx, "Door");
                doorConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_door_reinforcement.png";
                TreeNodes.Add(doorConfigurationTabs);
            }
            // Window Tab
            {
                TreeWindowTabs edgeTab = new TreeWindowTabs(
                    Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallEdgeBars.WindowSettings.SideSettings
                };

                TreeWindowTabs diagonaltab = new TreeWindowTabs(
                    Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallDiagBars.WindowSettings.SideSettings
                };

                TreeWindowTabs uOtab = new TreeWindowTabs(
                    Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                    nameof(WallReinforcementUStirrupItemConfigurationTab))
                {
                    Data = _reinfConfigVM.WallUStirrups.WindowSettings.SideSettings
                };

                String configuration = Localization.GetString("labelWindowReinforcement", "Window reinforcement");
                var windowObservableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    edgeTab,
                    diagonaltab,
                    uOtab
                };
                TreeViewNodeProvider windowConfigurationTabs = new TreeViewNodeProvider(configuration, windowObservableCollectionEx, "Window");
                windowConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_window_reinforcement.png";
                TreeNodes.Add(windowConfigurationTabs);
            }
            // Perimeter Tab
            {
                TreeWindowTabs edgeTab = new TreeWindowTabs(
                    Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallEdgeBars.PerimeterSettings.SideSettings
                };

                TreeWindowTabs diagonaltab = new TreeWindowTabs(
                    Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallDiagBars.PerimeterSettings.SideSettings
                };

                // Built without Data so that the hook styles can be copied before the settings
                // object is attached.
                TreeWindowTabs uOtab = new TreeWindowTabs(
                    Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                    nameof(WallReinforcementPerimeterUStirrupConfigurationTab));

                // Copies each bar's RebarStyle onto its O-stirrup hook for both the horizontal and
                // vertical perimeter stirrups, so the hooks start with the bar's style when the
                // tab is opened.
                _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.OStirrupHook.RebarStyle = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.RebarBar.RebarStyle;
                _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.OStirrupHook.RebarStyle = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.RebarBar.RebarStyle;

                // Unlike the other U/O tabs, Data here is the whole PerimeterUStirrupSettings
                // rather than a SideSettings, matching the dedicated perimeter stirrup view.
                uOtab.Data = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings;

                // A fourth tab exists only under the perimeter node; its data comes from the edge
                // bars' AdditionalSettings.
                TreeWindowTabs additionaltab = new TreeWindowTabs(
                    Localization.GetString("labelAdditionalEdgeRebar", "Additional Edge Rebar"),
                    nameof(WallBarItemInConfigurationTab))
                {
                    Data = _reinfConfigVM.WallEdgeBars.AdditionalSettings.SideSettings
                };

                String configuration = Localization.GetString("labelPerimeterReinforcement", "Perimeter reinforcement");
                var perimeterObservableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    edgeTab,
                    diagonaltab,
                    uOtab,
                    additionaltab
                };
                TreeViewNodeProvider perimeterConfigurationTabs = new TreeViewNodeProvider(configuration, perimeterObservableCollectionEx, "Perimeter");
                perimeterConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_edge_reinforcement.png";
                TreeNodes.Add(perimeterConfigurationTabs);
            }
            //  L-Connection tab
            {
                // All four L-connection tabs use WallLConnectionTab; leftTab and rightTab hold the
                // LOuter and BOuter settings, the other two the inner corners.
                TreeWindowTabs leftTab = new TreeWindowTabs(Localization.GetString("labelLOuter", "L - Outer Corner"), nameof(WallLConnectionTab))
                {
                    Data = _reinfConfigVM.WallConnections.LConnectionSettings.LOuter
                };

                TreeWindowTabs rightTab = new TreeWindowTabs(Localization.GetString("labelBOuter", "B - Outer Corner"), nameof(WallLConnectionTab))
                {
                    Data = _reinfConfigVM.WallConnections.LConnectionSettings.BOuter
                };
                TreeWindowTabs lInnerTab = new TreeWindowTabs(Localization.GetString("labelLInner", "L - Inner Corner"), nameof(WallLConnectionTab))
                {
                    Data = _reinfConfigVM.WallConnections.LConnectionSettings.LInner
                };
                TreeWindowTabs bInnerTab = new TreeWindowTabs(Localization.GetString("labelBInner", "B - Inner Corner"), nameof(WallLConnectionTab))
                {
                    Data = _reinfConfigVM.WallConnections.LConnectionSettings.BInner
                };



                string configuration = Localization.GetString("labelLConnection", "L connection");
                var observableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    leftTab,
                    rightTab,
                    lInnerTab,
                    bInnerTab
                };
                // The node key is "L connection", which also matches the localization fallback
                // text.
                TreeViewNodeProvider commonConfigurationTabs = new TreeViewNodeProvider(configuration, observableCollectionEx, "L connection");
                commonConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_LConnection.png";
                TreeNodes.Add(commonConfigurationTabs);
            }
            // T-Connection tab
            {
                // The T connection reuses the WallLConnectionTab view with the T connection's
                // SideSettings.
                TreeWindowTabs settingsTab = new TreeWindowTabs(Localization.GetString("labelTConnection", "T Connection"), nameof(WallLConnectionTab))
                {
                    Data = _reinfConfigVM.WallConnections.TConnectionSettings.SideSettings
                };

                string configuration = Localization.GetString("labelTConnection", "T connection");
                var observableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    settingsTab
                };
                TreeViewNodeProvider commonConfigurationTabs = new TreeViewNodeProvider(configuration, observableCollectionEx, "T connection");
                commonConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_TConnection.png";
                // Only node in this method that gets its own Data, set to the full
                // TConnectionSettings while its single tab holds just the SideSettings.
                commonConfigurationTabs.Data = _reinfConfigVM.WallConnections.TConnectionSettings;
                TreeNodes.Add(commonConfigurationTabs);
            }
            // Additional reinforcement tab
            {
                // A single tab on the additional bar settings' SideSettings.
                TreeWindowTabs additionalBarTab = new TreeWindowTabs(Localization.GetString("labelAdditionalBar", "Additional bar"), nameof(WallAdditionalReinforcementTab))
                {
                    Data = _reinfConfigVM.WallAdditionalBars.AdditionalBarSettings.SideSettings
                };

                string additional = Localization.GetString("labelAdditionalReinf", "Additional reinforcement");
                var observableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    additionalBarTab
                };
                TreeViewNodeProvider commonConfigurationTabs = new TreeViewNodeProvider(additional, observableCollectionEx, "Additional");
                commonConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_additional_edge_reinforcement.png";
                TreeNodes.Add(commonConfigurationTabs);
            }

            // Fabric sheet tab
            {
                // A single tab on the area fabric sheet settings' SideSettings; this block adds
                // the last node.
                TreeWindowTabs fabricSheetTab = new TreeWindowTabs(Localization.GetString("labelFabricSheetArea", "Fabric Sheet Area"), nameof(WallAreaFabricSheetReinforcementTab))
                {
                    Data = _reinfConfigVM.WallFabricSheets.AreaFabricSheetSettings.SideSettings
                };

                string fabricSheet = Localization.GetString("labelFabricSheetReinf", "Fabric sheet reinforcement");
                var observableCollectionEx = new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    fabricSheetTab
                };
                TreeViewNodeProvider commonConfigurationTabs = new TreeViewNodeProvider(fabricSheet, observableCollectionEx, "Fabric sheet");
                commonConfigurationTabs.ImageResourceName =
                    @"pack://application:,,,/PritaDex.Revit.ReinforcementTools;component\Resources\Icon_fabric_area.png";
                TreeNodes.Add(commonConfigurationTabs);
            }
        }

        /// <summary>
        /// Shows the rebar reset warnings for the configuration
        /// </summary>
        /// <param name="propValue"></param>
        private static void ShowRebarResetWarnings(object propValue)
        {
            // The whole configuration view model is passed in as an object; the service decides
            // what to warn about.
            RebarResetWarningService.ShowWarningsForConfiguration(propValue);
        }

        /// <summary>
        /// Keeps the Items of a CustomConfigBaseBase in step with another collection by handling
        /// its change events. It relies on both lists staying index-aligned, because positions from
        /// the event are used directly on Items.
        /// </summary>
        public class Temp
        {
            #region Fields
            /// <summary>
            /// Target whose Items list receives the mirrored changes.
            /// </summary>
            private CustomConfigBaseBase _from;
            #endregion

            #region Constructors
            public Temp(CustomConfigBaseBase from)
            {
                _from = from;
            }
            #endregion

            #region Methods
            /// <summary>
            /// Handles only Add and Remove; Replace, Move and Reset notifications leave Items
            /// untouched.
            /// </summary>
            public void CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    // Insert positions start at the event's starting index and advance per item,
                    // so the new items keep their order. For example, two items added at index 3
                    // go to 3 and 4.
                    int index = e.NewStartingIndex;
                    foreach (object itemNew in e.NewItems)
                    {
                        // Each item is cast with as before wrapping, so an item that is not a
                        // CustomJoinItemWithType reaches the CustomItemInConfig constructor as
                        // null.
                        _from.Items.Insert(index++, new CustomItemInConfig(itemNew as CustomJoinItemWithType));
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    // The loop only counts the removed items; the item itself is not used.
                    foreach (object item in e.OldItems)
                    {
                        // Removing at the same index each time works because later entries shift
                        // down. Three items removed from index 2 delete what were positions 2, 3
                        // and 4.
                        _from.Items.RemoveAt(e.OldStartingIndex);
                    }
                }
            }
            #endregion
        }
    }
}
