namespace Brimeto.TJ.TornadoApi.NetworkHandling.Tornado
{
    public delegate void NewLocalFiEventHandler(object sender, NewLocalFiEventArgs e);
}
