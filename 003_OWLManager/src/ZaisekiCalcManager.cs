// ZaisekiCalcManager (import dialogs, chart) and ComSrPluginClass.ZaisekiManager are one plug-in class.
global using ZaisekiCalcManager = ComSrPluginClass.ZaisekiManager;
