using System;
using System.ServiceModel;
using Owl.Walker.Properties;

namespace OwlMessaging
{
    /// <summary>
    /// マネージャからウォークスルービューアのサービスを呼び出す
    /// </summary>
    public static class WalkerClient
    {
        public enum ansKind
        {
            OK,
            NG,
            NoAnswer
        }

        /// <summary>
        /// サービスのアドレス(ビューアとマネージャで同じ設定を読む)
        /// </summary>
        public static string ServiceAddress
        {
            get { return Settings.Default.WalkerServiceAddress; }
        }

        public static NetTcpBinding CreateBinding(int timeoutSec)
        {
            var binding = new NetTcpBinding(SecurityMode.None);
            binding.OpenTimeout = binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromSeconds(timeoutSec);
            return binding;
        }

        public static ansKind AskOpenFile(string path, int timeoutSec)
        {
            return Call(timeoutSec, walker => walker.AskOpenFile(path) ? ansKind.OK : ansKind.NG);
        }

        public static ansKind SetRyubokuStatus(int id, int flag, int timeout)
        {
            return Call(timeout, walker => { walker.SetRyubokuStatus(id, flag); return ansKind.OK; });
        }

        private static ansKind Call(int timeoutSec, Func<IOwlWalker, ansKind> operation)
        {
            var factory = new ChannelFactory<IOwlWalker>(CreateBinding(timeoutSec), new EndpointAddress(ServiceAddress));
            try
            {
                var answer = operation(factory.CreateChannel());
                factory.Close();
                return answer;
            }
            catch (Exception)
            {
                factory.Abort();
                return ansKind.NoAnswer;
            }
        }
    }
}
