/*
 * Steps through a fixed set of device slots and collects the products of update-check responses
 * for them. AdvanceSlot moves the slot cursor to the next usable device. LoadProducts builds a
 * Product for each updates_check/Product element, binds it to the device of the current slot, and
 * appends it to a list that only ResetProducts empties. The Get methods flatten the installs and
 * packages of all collected products in list order. AllProductsChecked asks each product whether
 * it holds only applicable installs, and DisposeSlots unregisters each license-manager slot.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class UpdateManager{
    private ProductSlot slot;
    /// <summary>
    /// Indexed by ProductSlot values. The Initial and Done entries hold null, so CurrentProduct is
    /// null while the cursor is at Initial.
    /// </summary>
    private Device[] devices = new Device[5];
    private string productsNode = "updates_check/Product";
    private List<Product> products = new List<Product>();

    public UpdateManager(){
        devices[0] = null;
        devices[1] = new LicenseManager2(AppStartup.CompanyName, AppStartup.InstallerApplicationName, "Receiver");
        devices[2] = new LicenseManager2(AppStartup.CompanyName, AppStartup.InstallerApplicationName, "Standard");
        devices[3] = new BrimetoDeviceInfoProvider();
        devices[4] = null;
    }

    public Device CurrentProduct {
        get {
            return devices[(int)slot];
        }
    }

    /// <summary>
    /// Returns true when the slot moved to a usable device and false when the end was reached. For
    /// example, if Receiver has no components and Standard does, calls from Initial land on
    /// Standard, then on Extra, and the third call returns false and resets to Initial.
    /// </summary>
    public bool AdvanceSlot(){
        bool found = false;
        // Components are loaded only when a new pass starts from Initial, so each pass calls
        // LoadComponents once on every license manager before any slot is tested.
        if (this.slot == ProductSlot.Initial) {
            foreach (ProductSlot index in (ProductSlot[])Enum.GetValues(typeof(ProductSlot))) {
                if (devices[(int)index] is LicenseManager2) {
                    ((LicenseManager2)devices[(int)index]).LoadComponents();
                }
            }
        }
        while (this.slot != ProductSlot.Done) {
            this.slot++;
            if (CurrentProduct is LicenseManager2 && ((LicenseManager2)CurrentProduct).HasComponents) {
                found = true;
                break;
            }
            // The device-info provider slot counts as usable without any component check.
            if (CurrentProduct is BrimetoDeviceInfoProvider) {
                found = true;
                break;
            }
        }
        // Wrapping Done back to Initial keeps the cursor off the trailing null slot and lets the
        // next call start a fresh pass.
        if (this.slot == ProductSlot.Done) {
            this.slot = ProductSlot.Initial;
        }
        return found;
    }

    public List<TrayNotification> GetEntitledInstalls(){
        List<TrayNotification> installs = new List<TrayNotification>();
        foreach (Product product in this.products) {
            foreach (TrayNotification item in product.EntitledInstalls) {
                installs.Add(item);
            }
        }
        return installs;
    }

    public List<TrayNotification> GetServerInstalls(){
        List<TrayNotification> installs = new List<TrayNotification>();
        foreach (Product product in this.products) {
            foreach (TrayNotification item in product.ServerInstalls) {
                installs.Add(item);
            }
        }
        return installs;
    }

    public void ResetProducts(){
        foreach (Product product in this.products) {
            product.Reset();
        }
        this.products.Clear();
    }

    public void DisposeSlots(){
        foreach (ProductSlot index in (ProductSlot[])Enum.GetValues(typeof(ProductSlot))) {
            if (devices[(int)index] is LicenseManager2) {
                ((LicenseManager2)devices[(int)index]).Unregister();
            }
        }
    }

    /// <summary>
    /// With no products the result is true; a single product without pending updates makes it
    /// false.
    /// </summary>
    public bool AllProductsChecked(){
        bool allChecked = true;
        foreach (Product product in this.products) {
            allChecked = allChecked && product.HasPendingUpdates();
        }
        return allChecked;
    }

    public void LoadProducts(XmlDocument xmlDoc){
        XmlNodeList xmlProductNodeList = xmlDoc.SelectNodes(productsNode);
        if (xmlProductNodeList == null) {
            AppLogger.WriteLog(AppLogger.LogType.ERROR, string.Format("{0} node is missing.", productsNode));
        } else if (xmlProductNodeList.Count > 0) {
            foreach (XmlNode xmlNode in xmlProductNodeList) {
                // Every product in this response shares the device of the current slot, so the
                // slot has to be advanced to the intended device before loading.
                Product currentProduct = new Product(CurrentProduct);
                // If a product has an error child, ParseResponse throws, and products parsed
                // earlier in this loop stay in the list.
                currentProduct.ParseResponse(xmlNode);
                this.products.Add(currentProduct);
            }
        }
    }

    public List<Package> GetServerPackages(){
        List<Package> packages = new List<Package>();
        foreach (Product product in this.products) {
            packages.Add(product.ServerPackage);
        }
        return packages;
    }

    public List<Package> GetEntitledPackages(){
        List<Package> packages = new List<Package>();
        foreach (Product product in this.products) {
            packages.Add(product.EntitledPackage);
        }
        return packages;
    }

    /// <summary>
    /// The values match the indexes of devices, and AdvanceSlot increments the slot through them in
    /// this order.
    /// </summary>
    private enum ProductSlot{
        Initial = 0,
        Receiver = 1,
        Standard = 2,
        Extra = 3,
        Done = 4,
    }
}
