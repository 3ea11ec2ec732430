/*
 * Shows a fixed description of a Windows service for the row selected in the services grid. The
 * handler reads the text of the first cell in the grid's current row, compares it with a chain of
 * hard-coded display names, and writes the matching block of text into serviceInfo. Each block
 * uses one layout: a prose description, a blank line, a Depends On: list, a blank line and a
 * Needed by: list, with None where a list is empty. Many entries name each other in these lists,
 * so changing one service's relationships usually means editing the entry on the other side as
 * well. The shown code keeps no state between calls beyond what serviceInfo already displays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
namespace _7Customizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The handler never reads e, so the clicked column does not matter: the key always comes
        /// from column 0 of CurrentRow, which must exist when the event fires. Each if stands alone
        /// with no else, so every comparison runs on each call and re-reads and casts the cell
        /// value. C# string == compares ordinally and case-sensitively. The keys are distinct, so
        /// at most one branch assigns. If nothing matches, serviceInfo keeps its earlier text. A
        /// null cell value casts to null and matches nothing, while a non-string value makes the
        /// first cast throw InvalidCastException.
        /// </summary>
        private void servicesClick(object sender, DataGridViewCellEventArgs e)
        {
            // To add a service, append another if with the exact text the grid shows. Order does
            // not matter while keys stay distinct, but a repeated key would let the later branch
            // overwrite the earlier one's text. This key includes the parenthesized short name, so
            // the cell must hold the full string, parentheses included. The three names that open
            // its Depends On list recur at the start of many other entries' lists.
            if ((string)services.CurrentRow.Cells[0].Value == "ActiveX Installer (AxInstSV)")
            {
                // Each \r\n pair is a Windows line break, so \r\n\r\n leaves one empty line
                // between the prose and each list. The entries below reuse this pattern so every
                // description splits into the same three parts.
                serviceInfo.Text = "Provides User Account Control validation for the installation of ActiveX controls from the Internet and enables management of ActiveX control installation based on Group Policy settings. This service is started on demand and if disabled the installation of ActiveX controls will behave according to default browser settings.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Neither list names another service, so this entry has no counterpart to keep in step
            // when it is edited. Spaces inside the key, such as the one between the two words,
            // must match the grid cell exactly.
            if ((string)services.CurrentRow.Cells[0].Value == "Adaptive Brightness")
            {
                serviceInfo.Text = "Monitors ambient light sensors to detect changes in ambient light and adjust the display brightness.  If this service is stopped or disabled, the display brightness will not adapt to lighting conditions.\r\n\r\nDepends On:None  \r\n\r\nNeeded by:None ";
            }
            // Both lists read None, and unlike several neighbours the Depends On line has no
            // trailing space before the break, so the displayed text ends each list right at the
            // word.
            if ((string)services.CurrentRow.Cells[0].Value == "Application Experience")
            {
                serviceInfo.Text = "Processes application compatibility cache requests for applications as they are launched\r\n\r\nDepends On:None\r\n\r\nNeeded by:None";
            }
            // Its Depends On list names Cryptographic Services, and that entry's Needed by list
            // names Application Identity in return. Renaming either service means updating both
            // strings.
            if ((string)services.CurrentRow.Cells[0].Value == "Application Identity")
            {
                serviceInfo.Text = "Determines and verifies the identity of an application. Disabling this service will prevent AppLocker from being enforced.\r\n\r\nDepends On:Cryptographic Services,Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // User Profile Service appears at the end of the Depends On list here, and the User
            // Profile Service entry lists Application Information as the one service that needs
            // it. The two strings mirror each other.
            if ((string)services.CurrentRow.Cells[0].Value == "Application Information")
            {
                serviceInfo.Text = "Facilitates the running of interactive applications with additional administrative privileges.  If this service is stopped, users will be unable to launch applications with the additional administrative privileges they may require to perform desired user tasks.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,User Profile Service \r\n\r\nNeeded by:None";
            }
            // Neither list names another service. The description mentions Internet Connection
            // Sharing only in prose, so this entry adds no relationship that another entry has to
            // mirror.
            if ((string)services.CurrentRow.Cells[0].Value == "Application Layer Gateway Service")
            {
                serviceInfo.Text = "Provides support for 3rd party protocol plug-ins for Internet Connection Sharing\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Both lists read None, so changing this text affects no other entry. The prose warns
            // about dependent services failing, but this entry names none of them.
            if ((string)services.CurrentRow.Cells[0].Value == "Application Management")
            {
                serviceInfo.Text = "Processes installation, removal, and enumeration requests for software deployed through Group Policy. If the service is disabled, users will be unable to install, remove, or enumerate software deployed through Group Policy. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // COM+ Event System closes the Depends On list, and the COM+ Event System entry names
            // Background Intelligent Transfer Service first in its Needed by list. Keep the two in
            // step when either name changes.
            if ((string)services.CurrentRow.Cells[0].Value == "Background Intelligent Transfer Service")
            {
                serviceInfo.Text = "Transfers files in the background using idle network bandwidth. If the service is disabled, then any applications that depend on BITS, such as Windows Update or MSN Explorer, will be unable to automatically download programs and other information.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,COM+ Event System \r\n\r\nNeeded by:None";
            }
            // Its Needed by list names five services, and each of them, IKE and AuthIP IPsec
            // Keying Modules, Internet Connection Sharing (ICS), IPsec Policy Agent, Routing and
            // Remote Access and Windows Firewall, lists Base Filtering Engine under Depends On in
            // its own entry.
            if ((string)services.CurrentRow.Cells[0].Value == "Base Filtering Engine")
            {
                serviceInfo.Text = "The Base Filtering Engine (BFE) is a service that manages firewall and Internet Protocol security (IPsec) policies and implements user mode filtering. Stopping or disabling the BFE service will significantly reduce the security of the system. It will also result in unpredictable behavior in IPsec management and firewall applications.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:IKE and AuthIP IPsec Keying Modules,Internet Connection Sharing (ICS),IPsec Policy Agent,Routing and Remote Access,Windows Firewall";
            }
            // Both lists read None. The description is one of the longer prose blocks, but it
            // still ends with the same two-list layout, so readers find the lists at the bottom.
            if ((string)services.CurrentRow.Cells[0].Value == "BitLocker Drive Encryption Service")
            {
                serviceInfo.Text = "BDESVC hosts the BitLocker Drive Encryption service. BitLocker Drive Encryption provides secure startup for the operating system, as well as full volume encryption for OS, fixed or removable volumes. This service allows BitLocker to prompt users for various actions related to their volumes when mounted, and unlocks volumes automatically without user interaction. Additionally, it stores recovery information to Active Directory, if available, and, if necessary, ensures the most recent recovery certificates are used. Stopping or disabling the service would prevent users from leveraging this functionality.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Neither list names another service. The prose refers to Windows Backup, which has
            // its own branch further down; that link lives only in the text and in neither list.
            if ((string)services.CurrentRow.Cells[0].Value == "Block Level Backup Engine Service")
            {
                serviceInfo.Text = "The WBENGINE service is used by Windows Backup to perform backup and recovery operations. If this service is stopped by a user, it may cause the currently running backup or recovery operation to fail. Disabling this service may disable backup and recovery operations using Windows Backup on this computer.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names appear under Depends On, and nothing is listed as
            // needing Bluetooth Support Service, so no other entry has to change with this one.
            if ((string)services.CurrentRow.Cells[0].Value == "Bluetooth Support Service")
            {
                serviceInfo.Text = "The Bluetooth service supports discovery and association of remote Bluetooth devices. Stopping or disabling this service may cause already installed Bluetooth devices to fail to operate properly and prevent new devices from being discovered or associated.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The key is a single word with no space, so a grid cell that reads it as two words
            // would not select this description.
            if ((string)services.CurrentRow.Cells[0].Value == "BranchCache")
            {
                serviceInfo.Text = "This service caches network content from peers on the local subnet.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The Depends On list is just the three common RPC names, and Needed by reads None, so
            // this entry names no other service that would need a matching edit.
            if ((string)services.CurrentRow.Cells[0].Value == "Certificate Propagation")
            {
                serviceInfo.Text = "Copies user certificates and root certificates from smart cards into the current user's certificate store, detects when a smart card is inserted into a smart card reader, and, if needed, installs the smart card Plug and Play minidriver.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Its Needed by list names Extensible Authentication Protocol, Wired AutoConfig and
            // WLAN AutoConfig. Each of those entries lists CNG Key Isolation in its own Depends On
            // list, so the relationship is written on both sides.
            if ((string)services.CurrentRow.Cells[0].Value == "CNG Key Isolation")
            {
                serviceInfo.Text = "The CNG key isolation service is hosted in the LSA process. The service provides key process isolation to private keys and associated cryptographic operations as required by the Common Criteria. The service stores and uses long-lived keys in a secure process complying with Common Criteria requirements.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Extensible Authentication Protocol,Wired AutoConfig,WLAN AutoConfig";
            }
            // The Needed by list names Background Intelligent Transfer Service, COM+ System
            // Application and System Event Notification Service among others, and each of those
            // entries names COM+ Event System under Depends On. The key contains a plus sign,
            // which must appear in the grid cell as written.
            if ((string)services.CurrentRow.Cells[0].Value == "COM+ Event System")
            {
                serviceInfo.Text = "Supports System Event Notification Service (SENS), which provides automatic distribution of events to subscribing Component Object Model (COM) components. If the service is stopped, SENS will close and will not be able to provide logon and logoff notifications. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Background Intelligent Transfer Service, COM+ System Application, SPP Notification Service, System Event Notification Service, COM+ System Application";
            }
            // Its Depends On list ends with COM+ Event System and System Event Notification
            // Service, and both of those entries list COM+ System Application under Needed by.
            if ((string)services.CurrentRow.Cells[0].Value == "COM+ System Application")
            {
                serviceInfo.Text = "Manages the configuration and tracking of Component Object Model (COM)+-based components. If the service is stopped, most COM+-based components will not function properly. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,COM+ Event System,System Event Notification Service \r\n\r\nNeeded by:None";
            }
            // Server, Workstation and Network Store Interface Service in its Depends On list each
            // name Computer Browser in their own Needed by lists, so changing this entry's
            // dependencies means checking those three strings.
            if ((string)services.CurrentRow.Cells[0].Value == "Computer Browser")
            {
                serviceInfo.Text = "Maintains an updated list of computers on the network and supplies this list to computers designated as browsers. If this service is stopped, this list will not be updated or maintained. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Security Accounts Manager,Server,Workstation,Network Store Interface Service \r\n\r\nNeeded by:None";
            }
            // Windows Biometric Service is named under Needed by here, and the Windows Biometric
            // Service entry lists Credential Manager under Depends On, so the pair mirror each
            // other.
            if ((string)services.CurrentRow.Cells[0].Value == "Credential Manager")
            {
                serviceInfo.Text = "Provides secure storage and retrieval of credentials to users, applications and security service packages.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Windows Biometric Service";
            }
            // Application Identity is named under Needed by, and the Application Identity entry
            // lists Cryptographic Services under Depends On. The long prose keeps semicolons
            // between its four parts, and they are displayed as written.
            if ((string)services.CurrentRow.Cells[0].Value == "Cryptographic Services")
            {
                serviceInfo.Text = "Provides four management services: Catalog Database Service, which confirms the signatures of Windows files and allows new programs to be installed; Protected Root Service, which adds and removes Trusted Root Certification Authority certificates from this computer; Automatic Root Certificate Update Service, which retrieves root certificates from Windows Update and enable scenarios such as SSL; and Key Service, which helps enroll this computer for certificates. If this service is stopped, these management services will not function properly. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Application Identity";
            }
            // Neither list names another service, so this entry stands alone among the
            // descriptions and can be reworded without touching any other branch.
            if ((string)services.CurrentRow.Cells[0].Value == "Desktop Window Manager Session Manager")
            {
                serviceInfo.Text = "Provides Desktop Window Manager startup and maintenance services.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Network Store Interface Service, its only dependency, lists DHCP Client under Needed
            // by. WinHTTP Web Proxy Auto-Discovery Service, its only dependent, lists DHCP Client
            // under Depends On. Both links are therefore written twice.
            if ((string)services.CurrentRow.Cells[0].Value == "DHCP Client")
            {
                serviceInfo.Text = "Registers and updates IP addresses and DNS records for this computer. If this service is stopped, this computer will not receive dynamic IP addresses and DNS updates. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Network Store Interface Service\r\n\r\nNeeded by: WinHTTP Web Proxy Auto-Discovery Service";
            }
            // Both lists read None. The two Diagnostic Host entries that follow describe
            // themselves in prose as used by this service, but none of the three names it in a
            // list.
            if ((string)services.CurrentRow.Cells[0].Value == "Diagnostic Policy Service")
            {
                serviceInfo.Text = "The Diagnostic Policy Service enables problem detection, troubleshooting and resolution for Windows components. If this service is stopped, diagnostics will no longer function.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Neither list names another service. The only link to Diagnostic Policy Service is in
            // the prose, so renaming that service would mean editing this description by hand.
            if ((string)services.CurrentRow.Cells[0].Value == "Diagnostic Service Host")
            {
                serviceInfo.Text = "The Diagnostic Service Host is used by the Diagnostic Policy Service to host diagnostics that need to run in a Local Service context. If this service is stopped, any diagnostics that depend on it will no longer function.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The text is the same as the Diagnostic Service Host entry except for the host name
            // and the Local System context, so an edit to one often belongs in the other as well.
            if ((string)services.CurrentRow.Cells[0].Value == "Diagnostic System Host")
            {
                serviceInfo.Text = "The Diagnostic System Host is used by the Diagnostic Policy Service to host diagnostics that need to run in a Local System context. If this service is stopped, any diagnostics that depend on it will no longer function.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The Depends On list holds only the three common RPC names, and Needed by reads None,
            // so no other entry refers to this service.
            if ((string)services.CurrentRow.Cells[0].Value == "Disk Defragmenter")
            {
                serviceInfo.Text = "Provides Disk Defragmentation Capabilities.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names appear as dependencies here. NTFS is named only in
            // the prose, so this entry creates no link to any other branch.
            if ((string)services.CurrentRow.Cells[0].Value == "Distributed Link Tracking Client")
            {
                serviceInfo.Text = "Maintains links between NTFS files within a computer or across computers in a network.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Security Accounts Manager follows the RPC names under Depends On. No entry in this
            // chain is keyed by that name, so selecting it in the grid would leave serviceInfo
            // unchanged.
            if ((string)services.CurrentRow.Cells[0].Value == "Distributed Transaction Coordinator")
            {
                serviceInfo.Text = "Coordinates transactions that span multiple resource managers, such as databases, message queues, and file systems. If this service is stopped, these transactions will fail. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Security Accounts Manager \r\n\r\nNeeded by:None";
            }
            // Network Store Interface Service is its only dependency, and that entry's Needed by
            // list includes DNS Client, followed there by a space before the comma, which is
            // displayed as part of the text.
            if ((string)services.CurrentRow.Cells[0].Value == "DNS Client")
            {
                serviceInfo.Text = "The DNS Client service (dnscache) caches Domain Name System (DNS) names and registers the full computer name for this computer. If the service is stopped, DNS names will continue to be resolved. However, the results of DNS name queries will not be cached and the computer's name will not be registered. If the service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Network Store Interface Service \r\n\r\nNeeded by:None";
            }
            // The key includes the parenthesized abbreviation, so the grid must show the full name
            // with the parentheses for this branch to run.
            if ((string)services.CurrentRow.Cells[0].Value == "Encrypting File System (EFS)")
            {
                serviceInfo.Text = "Provides the core file encryption technology used to store encrypted files on NTFS file system volumes. If this service is stopped or disabled, applications will be unable to access encrypted files.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // CNG Key Isolation appears under Depends On and lists Extensible Authentication
            // Protocol as a dependent. Wired AutoConfig and WLAN AutoConfig, named under Needed
            // by, both list this service under Depends On.
            if ((string)services.CurrentRow.Cells[0].Value == "Extensible Authentication Protocol")
            {
                serviceInfo.Text = "The Extensible Authentication Protocol (EAP) service provides network authentication in such scenarios as 802.1x wired and wireless, VPN, and Network Access Protection (NAP). EAP also provides application programming interfaces (APIs) that are used by network access clients, including wireless and VPN clients, during the authentication process. If you disable this service, this computer is prevented from accessing networks that require EAP authentication.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,CNG Key Isolation \r\n\r\nNeeded by:Wired AutoConfig,WLAN AutoConfig";
            }
            // Print Spooler and Telephony, both named under Depends On, list Fax under Needed by
            // in their own entries. The dependency list here names Plug and Play by its spaced
            // form.
            if ((string)services.CurrentRow.Cells[0].Value == "Fax")
            {
                serviceInfo.Text = "Enables you to send and receive faxes, utilizing fax resources available on this computer or on the network.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Plug and Play,Print Spooler,Telephony\r\n\r\nNeeded by:None";
            }
            // HomeGroup Provider, PnP-X IP Bus Enumerator and Media Center Extender Service all
            // list Function Discovery Provider Host under Depends On, matching the names in this
            // entry's Needed by list.
            if ((string)services.CurrentRow.Cells[0].Value == "Function Discovery Provider Host")
            {
                serviceInfo.Text = "The FDPHOST service hosts the Function Discovery (FD) network discovery providers. These FD providers supply network discovery services for the Simple Services Discovery Protocol (SSDP) and Web Services – Discovery (WS-D) protocol. Stopping or disabling the FDPHOST service will disable network discovery for these protocols when using FD. When this service is unavailable, network services using FD and relying on these discovery protocols will be unable to find network devices or resources.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:HomeGroup Provider,Media Center Ext,ender Service,PnP-X IP Bus Enumerator,Media Center Extender Service ";
            }
            // HomeGroup Provider, its single dependent, lists Function Discovery Resource
            // Publication under Depends On, so the link is written on both sides.
            if ((string)services.CurrentRow.Cells[0].Value == "Function Discovery Resource Publication")
            {
                serviceInfo.Text = "Publishes this computer and resources attached to this computer so they can be discovered over the network. If this service is stopped, network resources will no longer be published and they will not be discovered by other computers on the network.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:HomeGroup Provider";
            }
            // Only the three common RPC names are listed as dependencies, and Needed by reads
            // None, so the entry can be edited on its own.
            if ((string)services.CurrentRow.Cells[0].Value == "Group Policy Client")
            {
                serviceInfo.Text = "The service is responsible for applying settings configured by administrators for the computer and users through the Group Policy component. If the service is stopped or disabled, the settings will not be applied and applications and components will not be manageable through Group Policy. Any components or applications that depend on the Group Policy component might not be functional if the service is stopped or disabled.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The prose refers to the Network Access Protection Agent, which has its own branch
            // below, but neither entry names the other in its lists.
            if ((string)services.CurrentRow.Cells[0].Value == "Health Key and Certificate Management")
            {
                serviceInfo.Text = "Provides X.509 certificate and key management services for the Network Access Protection Agent (NAPAgent). Enforcement technologies that use X.509 certificates may not function properly without this service.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Server, named under Depends On, lists HomeGroup Listener under Needed by. The text
            // ends at the Needed by: heading with nothing after it, so the display shows the
            // heading alone on the last line.
            if ((string)services.CurrentRow.Cells[0].Value == "HomeGroup Listener")
            {
                serviceInfo.Text = "Makes local computer changes associated with configuration and maintenance of the homegroup-joined computer. If this service is stopped or disabled, your computer will not work properly in a homegroup and your homegroup might not work properly. It is recommended that you keep this service running.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Server,Security Accounts Manager \r\n\r\nNeeded by:";
            }
            // Each of the five non-RPC names under Depends On, Function Discovery Provider Host,
            // Function Discovery Resource Publication, Network List Service, Network Location
            // Awareness and Network Store Interface Service, lists HomeGroup Provider under Needed
            // by in its own entry.
            if ((string)services.CurrentRow.Cells[0].Value == "HomeGroup Provider")
            {
                serviceInfo.Text = "Performs networking tasks associated with configuration and maintenance of homegroups. If this service is stopped or disabled, your computer will be unable to detect other homegroups and your homegroup might not work properly. It is recommended that you keep this service running.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Function Discovery Provider Host,Function Discovery Resource Publication,Network List Service,Network Location Awareness,Network Store Interface Service  \r\n\r\nNeeded by:None";
            }
            // Both lists read None, and the prose alone explains the effect of stopping the
            // service. No other branch names Human Interface Device Access in its lists.
            if ((string)services.CurrentRow.Cells[0].Value == "Human Interface Device Access")
            {
                serviceInfo.Text = "Enables generic input access to Human Interface Devices (HID), which activates and maintains the use of predefined hot buttons on keyboards, remote controls, and other multimedia devices. If this service is stopped, hot buttons controlled by this service will no longer function. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Base Filtering Engine, the only non-RPC dependency, lists this service first in its
            // Needed by list, so the two entries mirror each other.
            if ((string)services.CurrentRow.Cells[0].Value == "IKE and AuthIP IPsec Keying Modules")
            {
                serviceInfo.Text = "The IKEEXT service hosts the Internet Key Exchange (IKE) and Authenticated Internet Protocol (AuthIP) keying modules. These keying modules are used for authentication and key exchange in Internet Protocol security (IPsec). Stopping or disabling the IKEEXT service will disable IKE and AuthIP key exchange with peer computers. IPsec is typically configured to use IKE or AuthIP; therefore, stopping or disabling the IKEEXT service might result in an IPsec failure and might compromise the security of the system. It is strongly recommended that you have the IKEEXT service running.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Base Filtering Engine \r\n\r\nNeeded by:None";
            }
            // Neither list names another service. The prose describes what stopping and what
            // disabling each do, which the display shows as one paragraph.
            if ((string)services.CurrentRow.Cells[0].Value == "Interactive Services Detection")
            {
                serviceInfo.Text = "Enables user notification of user input for interactive services, which enables access to dialogs created by interactive services when they appear. If this service is stopped, notifications of new interactive service dialogs will no longer function and there might not be access to interactive service dialogs. If this service is disabled, both notifications of and access to new interactive service dialogs will no longer function.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Eight services follow the RPC names under Depends On, and each of their entries
            // names Internet Connection Sharing (ICS) under Needed by, so a change to this list
            // touches up to eight other strings. The key keeps the parenthesized abbreviation.
            if ((string)services.CurrentRow.Cells[0].Value == "Internet Connection Sharing (ICS)")
            {
                serviceInfo.Text = "Provides network address translation, addressing, name resolution and/or intrusion prevention services for a home or small office network.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Base Filtering Engine,Network Connections,Network Store Interface Service,Remote Access Connection Manager,Secure Socket Tunneling Protocol Service ,Telephony,Plug and Play,Windows Management Instrumentation \r\n\r\nNeeded by:None";
            }
            // Network Store Interface Service and Windows Management Instrumentation, its two
            // non-RPC dependencies, both list IP Helper under Needed by.
            if ((string)services.CurrentRow.Cells[0].Value == "IP Helper")
            {
                serviceInfo.Text = "Provides tunnel connectivity using IPv6 transition technologies (6to4, ISATAP, Port Proxy, and Teredo), and IP-HTTPS. If this service is stopped, the computer will not have the enhanced connectivity benefits that these technologies offer.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Network Store Interface Service,Windows Management Instrumentation \r\n\r\nNeeded by:None";
            }
            // The \" sequences are C# escapes that show as plain double quotes around netsh ipsec.
            // Base Filtering Engine, its one non-RPC dependency, names IPsec Policy Agent under
            // Needed by.
            if ((string)services.CurrentRow.Cells[0].Value == "IPsec Policy Agent")
            {
                serviceInfo.Text = "Internet Protocol security (IPsec) supports network-level peer authentication, data origin authentication, data integrity, data confidentiality (encryption), and replay protection. This service enforces IPsec policies created through the IP Security Policies snap-in or the command-line tool \"netsh ipsec\". If you stop this service, you may experience network connectivity issues if your policy requires that connections use IPsec. Also,remote management of Windows Firewall is not available when this service is stopped.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Base Filtering Engine \r\n\r\nNeeded by:None";
            }
            // Security Accounts Manager follows the RPC names under Depends On, as in the
            // Distributed Transaction Coordinator entry that this service coordinates with in
            // prose.
            if ((string)services.CurrentRow.Cells[0].Value == "KtmRm for Distributed Transaction Coordinator")
            {
                serviceInfo.Text = "Coordinates transactions between the Distributed Transaction Coordinator (MSDTC) and the Kernel Transaction Manager (KTM). If it is not needed, it is recommended that this service remain stopped. If it is needed, both MSDTC and KTM will start this service automatically. If this service is disabled, any MSDTC transaction interacting with a Kernel Resource Manager will fail and any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Security Accounts Manager \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names are listed as dependencies, and Needed by reads
            // None, so this text changes nothing elsewhere in the chain.
            if ((string)services.CurrentRow.Cells[0].Value == "Link-Layer Topology Discovery Mapper")
            {
                serviceInfo.Text = "Creates a Network Map, consisting of PC and device topology (connectivity) information, and metadata describing each PC and device. If this service is disabled, the Network Map will not function properly.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Function Discovery Provider Host, PnP-X IP Bus Enumerator, Remote Desktop Services
            // and SSDP Discovery, its non-RPC dependencies, each list Media Center Extender
            // Service under Needed by in their own entries.
            if ((string)services.CurrentRow.Cells[0].Value == "Media Center Extender Service")
            {
                serviceInfo.Text = "Allows Media Center Extenders to locate and connect to the computer.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Function Discovery Provider Host,PnP-X IP Bus Enumerator,Remote Desktop Services,SSDP Discovery \r\n\r\nNeeded by:None";
            }
            // Both lists read None. The key begins with the platform vendor's name, so a grid
            // showing the shorter service name alone would not match.
            if ((string)services.CurrentRow.Cells[0].Value == "Microsoft iSCSI Initiator Service")
            {
                serviceInfo.Text = "Manages Internet SCSI (iSCSI) sessions from this computer to remote iSCSI target devices. If this service is stopped, this computer will not be able to login or access iSCSI targets. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The prose ties this provider to Volume Shadow Copy, which has its own branch, but
            // the link exists only in the text and not in either list.
            if ((string)services.CurrentRow.Cells[0].Value == "Microsoft Software Shadow Copy Provider")
            {
                serviceInfo.Text = "Manages software-based volume shadow copies taken by the Volume Shadow Copy service. If this service is stopped, software-based volume shadow copies cannot be managed. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Windows Audio, its single dependent, names Multimedia Class Scheduler under Depends
            // On in its own entry, so both sides record the relationship.
            if ((string)services.CurrentRow.Cells[0].Value == "Multimedia Class Scheduler")
            {
                serviceInfo.Text = "Enables relative prioritization of work based on system-wide task priorities. This is intended mainly for multimedia applications. If this service is stopped, individual tasks resort to their default priority.\r\n\r\nDepends On:None \r\n\r\nNeeded by:Windows Audio";
            }
            // The key contains a period inside Net.Tcp, and the comparison treats it as an
            // ordinary character that must match the cell exactly.
            if ((string)services.CurrentRow.Cells[0].Value == "Net.Tcp Port Sharing Service")
            {
                serviceInfo.Text = "Provides ability to share TCP ports over the net.tcp protocol.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Workstation and Network Store Interface Service, its two dependencies, each list
            // Netlogon under Needed by. Neither of them is preceded by the three common RPC names
            // here.
            if ((string)services.CurrentRow.Cells[0].Value == "Netlogon")
            {
                serviceInfo.Text = "Maintains a secure channel between this computer and the domain controller for authenticating users and services. If this service is stopped, the computer may not authenticate users and services and the domain controller cannot register DNS records. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Workstation,Network Store Interface Service \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names appear under Depends On. The Health Key and
            // Certificate Management entry refers to this agent in prose, not in a list.
            if ((string)services.CurrentRow.Cells[0].Value == "Network Access Protection Agent")
            {
                serviceInfo.Text = "The Network Access Protection (NAP) agent service collects and manages health information for client computers on a network. Information collected by NAP agent is used to make sure that the client computer has the required software and settings. If a client computer is not compliant with health policy, it can be provided with restricted network access until its configuration is updated. Depending on the configuration of health policy, client computers might be automatically updated so that users quickly regain full network access without having to manually update their computer.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Network Store Interface Service names Network Connections under Needed by, and
            // Internet Connection Sharing (ICS), this entry's only dependent, lists Network
            // Connections under Depends On.
            if ((string)services.CurrentRow.Cells[0].Value == "Network Connections")
            {
                serviceInfo.Text = "Manages objects in the Network and Dial-Up Connections folder, in which you can view both local area network and remote connections.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Network Store Interface Service \r\n\r\nNeeded by:Internet Connection Sharing (ICS)";
            }
            // Network Location Awareness and Network Store Interface Service each list Network
            // List Service under Needed by, and HomeGroup Provider lists it under Depends On, so
            // three other strings carry this name.
            if ((string)services.CurrentRow.Cells[0].Value == "Network List Service")
            {
                serviceInfo.Text = "Identifies the networks to which the computer has connected, collects and stores properties for these networks, and notifies applications when these properties change.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Network Store Interface Service,Network Location Awareness \r\n\r\nNeeded by:HomeGroup Provider";
            }
            // Network List Service, HomeGroup Provider and WWAN AutoConfig, named under Needed by,
            // each list Network Location Awareness under Depends On, and Network Store Interface
            // Service lists it among its dependents.
            if ((string)services.CurrentRow.Cells[0].Value == "Network Location Awareness")
            {
                serviceInfo.Text = "Collects and stores configuration information for the network and notifies programs when this information is modified. If this service is stopped, configuration information might be unavailable. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Network Store Interface Service \r\n\r\nNeeded by:Network List Service,HomeGroup Provider,WWAN AutoConfig";
            }
            // Worked count: the Needed by list names fourteen services, and each of their entries
            // lists Network Store Interface Service under Depends On. That makes this the most
            // widely referenced name in the chain, so renaming it means editing fourteen other
            // strings.
            if ((string)services.CurrentRow.Cells[0].Value == "Network Store Interface Service")
            {
                serviceInfo.Text = "This service delivers network notifications (e.g. interface addition/deleting etc) to user mode clients. Stopping this service will cause loss of network connectivity. If this service is disabled, any other services that explicitly depend on this service will fail to start.\r\n\r\nDepends On:None\r\n\r\nNeeded by:DHCP Client,WinHTTP Web Proxy Auto-Discovery Service,DNS Client ,IP Helper,Network Connections,Internet Connection Sharing (ICS),Network Location Awareness,Network List Service,HomeGroup Provider,WWAN AutoConfig,Workstation,Computer Browser,Netlogon,Remote Desktop Configuration ";
            }
            // Both lists hold only the RPC names and None, so the long prose is the sole content
            // that distinguishes this entry from its neighbours.
            if ((string)services.CurrentRow.Cells[0].Value == "Offline Files")
            {
                serviceInfo.Text = "The Offline Files service performs maintenance activities on the Offline Files cache, responds to user logon and logoff events, implements the internals of the public API, and dispatches interesting events to those interested in Offline Files activities and changes in cache state.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The Depends On list is the three common RPC names, and nothing is listed as needing
            // Parental Controls, so no other branch has to change with it.
            if ((string)services.CurrentRow.Cells[0].Value == "Parental Controls")
            {
                serviceInfo.Text = "This service is a stub for Windows Parental Control functionality that existed in Vista. It is provided for backward compatibility only.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Peer Networking Identity Manager, its only dependency, lists Peer Name Resolution
            // Protocol under Needed by. Peer Networking Grouping and PNRP Machine Name Publication
            // Service, its dependents, both list it under Depends On.
            if ((string)services.CurrentRow.Cells[0].Value == "Peer Name Resolution Protocol")
            {
                serviceInfo.Text = "Enables serverless peer name resolution over the Internet using the Peer Name Resolution Protocol (PNRP). If disabled, some peer-to-peer and collaborative applications, such as Remote Assistance, may not function.\r\n\r\nDepends On:Peer Networking Identity Manager \r\n\r\nNeeded by:Peer Networking Grouping,PNRP Machine Name Publication Service";
            }
            // Peer Name Resolution Protocol and Peer Networking Identity Manager, its
            // dependencies, both list Peer Networking Grouping under Needed by, so each side of
            // both links is written out.
            if ((string)services.CurrentRow.Cells[0].Value == "Peer Networking Grouping")
            {
                serviceInfo.Text = "Enables multi-party communication using Peer-to-Peer Grouping. If disabled, some applications, such as HomeGroup, may not function.\r\n\r\nDepends On:Peer Name Resolution Protocol,Peer Networking Identity Manager,Peer Networking Identity Manager \r\n\r\nNeeded by:None";
            }
            // Peer Name Resolution Protocol, Peer Networking Grouping and PNRP Machine Name
            // Publication Service, named under Needed by, each list Peer Networking Identity
            // Manager under Depends On in their own entries.
            if ((string)services.CurrentRow.Cells[0].Value == "Peer Networking Identity Manager")
            {
                serviceInfo.Text = "Provides identity services for the Peer Name Resolution Protocol (PNRP) and Peer-to-Peer Grouping services. If disabled, the Peer Name Resolution Protocol (PNRP) and Peer-to-Peer Grouping services may not function, and some applications, such as HomeGroup and Remote Assistance, may not function correctly.\r\n\r\nDepends On:None \r\n\r\nNeeded by:Peer Name Resolution Protocol,Peer Networking Grouping,PNRP Machine Name Publication Service,Peer Networking Grouping";
            }
            // The key contains an ampersand, which in a C# string literal is an ordinary
            // character, so the grid cell must show it the same way.
            if ((string)services.CurrentRow.Cells[0].Value == "Performance Logs & Alerts")
            {
                serviceInfo.Text = "Performance Logs and Alerts Collects performance data from local or remote computers based on preconfigured schedule parameters, then writes the data to a log or triggers an alert. If this service is stopped, performance information will not be collected. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The key is the single word PlugPlay, so only a cell holding exactly that text
            // selects this description. The dependent entries that the Needed by list names write
            // the service as Plug and Play in their own lists.
            if ((string)services.CurrentRow.Cells[0].Value == "PlugPlay")
            {
                serviceInfo.Text = "Enables a computer to recognize and adapt to hardware changes with little or no user input. Stopping or disabling this service will result in system instability.\r\n\r\nDepends On:None \r\n\r\nNeeded by:Fax,Smart Card ,Tablet PC Input Service,Telephony,Remote Access Auto Connection Manager,Remote Access Connection Manager,Internet Connection Sharing (ICS),Remote Access Auto Connection Manager,Routing and Remote Access,Virtual Disk,Windows Audio Endpoint Builder,Windows Audio,Windows Driver Foundation - User-mode Driver Framework,Windows Biometric Service,WWAN AutoConfig";
            }
            // Function Discovery Provider Host, its one non-RPC dependency, lists PnP-X IP Bus
            // Enumerator under Needed by, and Media Center Extender Service, its one dependent,
            // lists it under Depends On.
            if ((string)services.CurrentRow.Cells[0].Value == "PnP-X IP Bus Enumerator")
            {
                serviceInfo.Text = "The PnP-X bus enumerator service manages the virtual network bus. It discovers network connected devices using the SSDP/WS discovery protocols and gives them presence in PnP. If this service is stopped or disabled, presence of NCD devices will not be maintained in PnP. All pnpx based scenarios will stop functioning.\r\n\r\nDepends On:Function Discovery Provider Host,Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Media Center Extender Service";
            }
            // The single quotes around the netsh context need no escaping inside a C# string. Both
            // services under Depends On name PNRP Machine Name Publication Service under Needed
            // by.
            if ((string)services.CurrentRow.Cells[0].Value == "PNRP Machine Name Publication Service")
            {
                serviceInfo.Text = "This service publishes a machine name using the Peer Name Resolution Protocol. Configuration is managed via the netsh context 'p2p pnrp peer'.\r\n\r\nDepends On:Peer Name Resolution Protocol,Peer Networking Identity Manager \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names are listed as dependencies, and Needed by reads
            // None, so the entry has no counterpart elsewhere.
            if ((string)services.CurrentRow.Cells[0].Value == "Portable Device Enumerator Service")
            {
                serviceInfo.Text = "Enforces group policy for removable mass-storage devices. Enables applications such as Windows Media Player and Image Import Wizard to transfer and synchronize content using removable mass-storage devices.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Both lists read None. The key is a single common word, and because == is exact, a
            // cell reading it in another case would not select this text.
            if ((string)services.CurrentRow.Cells[0].Value == "Power")
            {
                serviceInfo.Text = "Manages power policy and power policy notification delivery.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Fax, its only dependent, lists Print Spooler under Depends On, so renaming this
            // service means editing the Fax entry too.
            if ((string)services.CurrentRow.Cells[0].Value == "Print Spooler")
            {
                serviceInfo.Text = "Loads files to memory for later printing.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Fax";
            }
            // Neither list names another service. The long key has to match the grid text word for
            // word, including the word and in the middle.
            if ((string)services.CurrentRow.Cells[0].Value == "Problem Reports and Solutions Control Panel Support")
            {
                serviceInfo.Text = "This service provides support for viewing, sending and deletion of system-level problem reports for the Problem Reports and Solutions control panel.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The Depends On list is just the three common RPC names, and Needed by reads None, so
            // editing this entry touches no other branch.
            if ((string)services.CurrentRow.Cells[0].Value == "Program Compatibility Assistant Service")
            {
                serviceInfo.Text = "This service provides support for the Program Compatibility Assistant (PCA). PCA monitors programs installed and run by the user and detects known compatibility problems. If this service is stopped, PCA will not function properly.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names appear under Depends On, and nothing is listed as
            // needing Protected Storage.
            if ((string)services.CurrentRow.Cells[0].Value == "Protected Storage")
            {
                serviceInfo.Text = "Provides protected storage for sensitive data, such as passwords, to prevent access by unauthorized services, processes, or users.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The prose introduces the qWave abbreviation, but the key is the full spelled-out
            // name, so the grid must show the long form for this branch to run.
            if ((string)services.CurrentRow.Cells[0].Value == "Quality Windows Audio Video Experience")
            {
                serviceInfo.Text = "Quality Windows Audio Video Experience (qWave) is a networking platform for Audio Video (AV) streaming applications on IP home networks. qWave enhances AV streaming performance and reliability by ensuring network quality-of-service (QoS) for AV applications. It provides mechanisms for admission control, run time monitoring and enforcement, application feedback, and traffic prioritization.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Telephony, Secure Socket Tunneling Protocol Service and Remote Access Connection
            // Manager each name Remote Access Auto Connection Manager under Needed by, matching
            // the dependencies listed here.
            if ((string)services.CurrentRow.Cells[0].Value == "Remote Access Auto Connection Manager")
            {
                serviceInfo.Text = "Creates a connection to a remote network whenever a program references a remote DNS or NetBIOS name or address.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Telephony,Secure Socket Tunneling Protocol Service,Remote Access Connection Manager,Telephony  \r\n\r\nNeeded by:None";
            }
            // Telephony and Secure Socket Tunneling Protocol Service list this service under
            // Needed by. Internet Connection Sharing (ICS), Remote Access Auto Connection Manager
            // and Routing and Remote Access, its dependents, each list it under Depends On.
            if ((string)services.CurrentRow.Cells[0].Value == "Remote Access Connection Manager")
            {
                serviceInfo.Text = "Manages dial-up and virtual private network (VPN) connections from this computer to the Internet or other remote networks. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Telephony,Plug and Play,Secure Socket Tunneling Protocol Service \r\n\r\nNeeded by:Internet Connection Sharing (ICS),Remote Access Auto Connection Manager,Routing and Remote Access";
            }
            // Workstation and Network Store Interface Service, its non-RPC dependencies, each name
            // Remote Desktop Configuration under Needed by, so all three entries carry the link.
            if ((string)services.CurrentRow.Cells[0].Value == "Remote Desktop Configuration")
            {
                serviceInfo.Text = "Remote Desktop Configuration service (RDCS) is responsible for all Remote Desktop Services and Remote Desktop related configuration and session maintenance activities that require SYSTEM context. These include per-session temporary folders, RD themes, and RD certificates.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Workstation,Network Store Interface Service \r\n\r\nNeeded by:None";
            }
            // Media Center Extender Service and Remote Desktop Services UserMode Port Redirector,
            // named under Needed by, each list Remote Desktop Services under Depends On in their
            // own entries.
            if ((string)services.CurrentRow.Cells[0].Value == "Remote Desktop Services")
            {
                serviceInfo.Text = "Allows users to connect interactively to a remote computer. Remote Desktop and Remote Desktop Session Host Server depend on this service. To prevent remote use of this computer, clear the checkboxes on the Remote tab of the System properties control panel item.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Media Center Extender Service,Remote Desktop Services UserMode Port Redirector";
            }
            // Remote Desktop Services, its only non-RPC dependency, names this redirector under
            // Needed by. The key is the longest name built on another service's name, and must
            // match in full.
            if ((string)services.CurrentRow.Cells[0].Value == "Remote Desktop Services UserMode Port Redirector")
            {
                serviceInfo.Text = "Allows the redirection of Printers/Drives/Ports for RDP connections.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Remote Desktop Services \r\n\r\nNeeded by:None";
            }
            // Both lists read None. The key includes the parenthesized RPC abbreviation, so the
            // grid cell must show the parentheses for the match to succeed.
            if ((string)services.CurrentRow.Cells[0].Value == "Remote Procedure Call (RPC) Locator")
            {
                serviceInfo.Text = "In Windows 2003 and earlier versions of Windows, the Remote Procedure Call (RPC) Locator service manages the RPC name service database. In Windows Vista and later versions of Windows, this service does not provide any functionality and is present for application compatibility.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The Depends On list is just the three common RPC names, and Needed by reads None, so
            // no other branch mentions Remote Registry.
            if ((string)services.CurrentRow.Cells[0].Value == "Remote Registry")
            {
                serviceInfo.Text = "Enables remote users to modify registry settings on this computer. If this service is stopped, the registry can be modified only by users on this computer. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Base Filtering Engine, Remote Access Connection Manager, Secure Socket Tunneling
            // Protocol Service and Telephony each list Routing and Remote Access under Needed by.
            // The text ends at the Needed by: heading with nothing after it.
            if ((string)services.CurrentRow.Cells[0].Value == "Routing and Remote Access")
            {
                serviceInfo.Text = "Offers routing services to businesses in local area and wide area network environments.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Base Filtering Engine,Remote Access Connection Manager,Secure Socket Tunneling Protocol Service,Telephony,Plug and Play \r\n\r\nNeeded by:";
            }
            // The key has a capital M, and since == is case-sensitive, the cell must show that
            // exact casing. Its Needed by list names Remote Procedure Call (RPC), the first of the
            // three names that open many Depends On lists.
            if ((string)services.CurrentRow.Cells[0].Value == "RPC Endpoint Mapper")
            {
                serviceInfo.Text = "Resolves RPC interfaces identifiers to transport endpoints. If this service is stopped or disabled, programs using Remote Procedure Call (RPC) services will not function properly.\r\n\r\nDepends On:None \r\n\r\nNeeded by:Remote Procedure Call (RPC)";
            }
            // Both lists read None. The prose covers the stopped and disabled cases, and no other
            // branch names Secondary Logon in a list.
            if ((string)services.CurrentRow.Cells[0].Value == "Secondary Logon")
            {
                serviceInfo.Text = "Enables starting processes under alternate credentials. If this service is stopped, this type of logon access will be unavailable. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Remote Access Connection Manager, Internet Connection Sharing (ICS), Remote Access
            // Auto Connection Manager and Routing and Remote Access all list Secure Socket
            // Tunneling Protocol Service under Depends On, matching this Needed by list.
            if ((string)services.CurrentRow.Cells[0].Value == "Secure Socket Tunneling Protocol Service")
            {
                serviceInfo.Text = "Provides support for the Secure Socket Tunneling Protocol (SSTP) to connect to remote computers using VPN. If this service is disabled, users will not be able to use SSTP to access remote servers.\r\n\r\nDepends On:None \r\n\r\nNeeded by:Remote Access Connection Manager,Internet Connection Sharing (ICS),Remote Access Auto Connection Manager,Routing and Remote Access";
            }
            // Windows Management Instrumentation, its only non-RPC dependency, lists Security
            // Center under Needed by. The very long prose is still one line of text before the two
            // lists.
            if ((string)services.CurrentRow.Cells[0].Value == "Security Center")
            {
                serviceInfo.Text = "The WSCSVC (Windows Security Center) service monitors and reports security health settings on the computer. The health settings include firewall (on/off), antivirus (on/off/out of date), antispyware (on/off/out of date), Windows Update (automatically/manually download and install updates), User Account Control (on/off), and Internet settings (recommended/not recommended). The service provides COM APIs for independent software vendors to register and record the state of their products to the Security Center service. The Action Center (AC) UI uses the service to provide systray alerts and a graphical view of the security health states in the AC control panel. Network Access Protection (NAP) uses the service to report the security health states of clients to the NAP Network Policy Server to make network quarantine decisions. The service also has a public API that allows external consumers to programmatically retrieve the aggregated security health state of the system.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Windows Management Instrumentation \r\n\r\nNeeded by:None";
            }
            // Computer Browser and HomeGroup Listener, its two dependents, both list Server under
            // Depends On, so renaming this entry touches both of those strings.
            if ((string)services.CurrentRow.Cells[0].Value == "Server")
            {
                serviceInfo.Text = "Supports file, print, and named-pipe sharing over the network for this computer. If this service is stopped, these functions will be unavailable. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Security Accounts Manager \r\n\r\nNeeded by:Computer Browser,HomeGroup Listener ";
            }
            // Windows Image Acquisition (WIA), its single dependent, names Shell Hardware
            // Detection under Depends On, so the link is recorded on both sides.
            if ((string)services.CurrentRow.Cells[0].Value == "Shell Hardware Detection")
            {
                serviceInfo.Text = "Provides notifications for AutoPlay hardware events.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Windows Image Acquisition (WIA)";
            }
            // The Depends On list names only Plug and Play, with no RPC names before it, unlike
            // most hardware-related entries in the chain.
            if ((string)services.CurrentRow.Cells[0].Value == "Smart Card")
            {
                serviceInfo.Text = "Manages access to smart cards read by this computer. If this service is stopped, this computer will be unable to read smart cards. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Plug and Play \r\n\r\nNeeded by:None";
            }
            // This key starts with the Smart Card key, but == compares whole strings, so the
            // shorter entry above never matches this longer name or the reverse.
            if ((string)services.CurrentRow.Cells[0].Value == "Smart Card Removal Policy")
            {
                serviceInfo.Text = "Allows the system to be configured to lock the user desktop upon smart card removal.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Both lists read None. The key's SNMP abbreviation is in capitals and must appear
            // that way in the grid cell.
            if ((string)services.CurrentRow.Cells[0].Value == "SNMP Trap")
            {
                serviceInfo.Text = "Receives trap messages generated by local or remote Simple Network Management Protocol (SNMP) agents and forwards the messages to SNMP management programs running on this computer. If this service is stopped, SNMP-based programs on this computer will not receive SNMP trap messages. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The Depends On list holds only the three common RPC names, and nothing is listed as
            // needing Software Protection.
            if ((string)services.CurrentRow.Cells[0].Value == "Software Protection")
            {
                serviceInfo.Text = "Enables the download, installation and enforcement of digital licenses for Windows and Windows applications. If the service is disabled, the operating system and licensed applications may run in a notification mode. It is strongly recommended that you not disable the Software Protection service.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The key is compared exactly as written, so the grid text must match it character for
            // character. COM+ Event System under Depends On is the same provider that Background
            // Intelligent Transfer Service and System Event Notification Service list.
            if ((string)services.CurrentRow.Cells[0].Value == "SPP Notification SService")
            {
                serviceInfo.Text = "Provides Software Licensing activation and notification.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,COM+ Event System \r\n\r\nNeeded by:None";
            }
            // Media Center Extender Service and UPnP Device Host, named under Needed by, each list
            // SSDP Discovery under Depends On in their own entries.
            if ((string)services.CurrentRow.Cells[0].Value == "SSDP Discovery")
            {
                serviceInfo.Text = "Discovers networked devices and services that use the SSDP discovery protocol, such as UPnP devices. Also announces SSDP devices and services running on the local computer. If this service is stopped, SSDP-based devices will not be discovered. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:Media Center Extender Service,UPnP Device Host";
            }
            // Only the three common RPC names are listed as dependencies, and Needed by reads
            // None, so this short description stands alone.
            if ((string)services.CurrentRow.Cells[0].Value == "Superfetch")
            {
                serviceInfo.Text = "Maintains and improves system performance over time.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // COM+ Event System, its non-RPC dependency, lists System Event Notification Service
            // under Needed by, and COM+ System Application, its dependent, lists it under Depends
            // On.
            if ((string)services.CurrentRow.Cells[0].Value == "System Event Notification Service")
            {
                serviceInfo.Text = "Monitors system events and notifies subscribers to COM+ Event System of these events.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,COM+ Event System \r\n\r\nNeeded by:COM+ System Application";
            }
            // Plug and Play follows the RPC names under Depends On, and the PlugPlay entry above
            // names Tablet PC Input Service among the services that need it.
            if ((string)services.CurrentRow.Cells[0].Value == "Tablet PC Input Service")
            {
                serviceInfo.Text = "Enables Tablet PC pen and ink functionality.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Plug and Play \r\n\r\nNeeded by:None";
            }
            // Windows Event Log, its one non-RPC dependency, names Task Scheduler first in its
            // Needed by list.
            if ((string)services.CurrentRow.Cells[0].Value == "Task Scheduler")
            {
                serviceInfo.Text = "Enables a user to configure and schedule automated tasks on this computer. The service also hosts multiple Windows system-critical tasks. If this service is stopped or disabled, these tasks will not be run at their scheduled times. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Windows Event Log \r\n\r\nNeeded by:None";
            }
            // The slash in TCP/IP is an ordinary character in the literal, so the grid cell must
            // contain the same slash with no spaces around it.
            if ((string)services.CurrentRow.Cells[0].Value == "TCP/IP NetBIOS Helper")
            {
                serviceInfo.Text = "Provides support for the NetBIOS over TCP/IP (NetBT) service and NetBIOS name resolution for clients on the network, therefore enabling users to share files, print, and log on to the network. If this service is stopped, these functions might be unavailable. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Fax, Remote Access Auto Connection Manager, Remote Access Connection Manager,
            // Internet Connection Sharing (ICS) and Routing and Remote Access each list Telephony
            // under Depends On, matching this Needed by list.
            if ((string)services.CurrentRow.Cells[0].Value == "Telephony")
            {
                serviceInfo.Text = "Provides Telephony API (TAPI) support for programs that control telephony devices on the local computer and, through the LAN, on servers that are also running the service.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Plug and Play \r\n\r\nNeeded by:Fax,Remote Access Auto Connection Manager,Remote Access Connection Manager,Internet Connection Sharing (ICS),Remote Access Auto Connection Manager,Routing and Remote Access";
            }
            // Traced example: a current row whose first cell reads Themes fails every earlier
            // comparison, passes this one and fails every later one, so serviceInfo ends up with
            // the one-line description, a blank line, Depends On:None with its trailing space, a
            // blank line and Needed by:None.
            if ((string)services.CurrentRow.Cells[0].Value == "Themes")
            {
                serviceInfo.Text = "Provides user experience theme management.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Both lists read None, and the description is a single sentence, so the display shows
            // five short lines in all.
            if ((string)services.CurrentRow.Cells[0].Value == "Thread Ordering Server")
            {
                serviceInfo.Text = "Provides ordered execution for a group of threads within a specific period of time.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Neither list names another service. The TPM abbreviation in the key is upper case
            // and must match the cell exactly.
            if ((string)services.CurrentRow.Cells[0].Value == "TPM Base Services")
            {
                serviceInfo.Text = "Enables access to the Trusted Platform Module (TPM), which provides hardware-based cryptographic services to system components and applications. If this service is stopped or disabled, applications will be unable to use keys protected by the TPM.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // SSDP Discovery, its only dependency, lists UPnP Device Host under Needed by, so the
            // link between the two entries is written on both sides.
            if ((string)services.CurrentRow.Cells[0].Value == "UPnP Device Host")
            {
                serviceInfo.Text = "Allows UPnP devices to be hosted on this computer. If this service is stopped, any hosted UPnP devices will stop functioning and no additional hosted devices can be added. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:SSDP Discovery \r\n\r\nNeeded by:None";
            }
            // Application Information, its only dependent, lists User Profile Service at the end
            // of its Depends On list, so renaming this entry means editing that one too.
            if ((string)services.CurrentRow.Cells[0].Value == "User Profile Service")
            {
                serviceInfo.Text = "This service is responsible for loading and unloading user profiles. If this service is stopped or disabled, users will no longer be able to successfully logon or logoff, applications may have problems getting to users' data, and components registered to receive profile event notifications will not receive them.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Application Information";
            }
            // Plug and Play is the only dependency after the RPC names, and the PlugPlay entry
            // names Virtual Disk under Needed by.
            if ((string)services.CurrentRow.Cells[0].Value == "Virtual Disk")
            {
                serviceInfo.Text = "Provides management services for disks, volumes, file systems, and storage arrays.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Plug and Play \r\n\r\nNeeded by:None";
            }
            // The Microsoft Software Shadow Copy Provider entry refers to this service in prose;
            // neither entry names the other in its lists.
            if ((string)services.CurrentRow.Cells[0].Value == "Volume Shadow Copy")
            {
                serviceInfo.Text = "Manages and implements Volume Shadow Copies used for backup and other purposes. If this service is stopped, shadow copies will be unavailable for backup and the backup may fail. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Both lists read None, and the key is written as one word with a capital C, which the
            // case-sensitive comparison requires the cell to match.
            if ((string)services.CurrentRow.Cells[0].Value == "WebClient")
            {
                serviceInfo.Text = "Enables Windows-based programs to create, access, and modify Internet-based files. If this service is stopped, these functions will not be available. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Multimedia Class Scheduler under Depends On lists Windows Audio as its dependent.
            // The Windows Audio Endpoint Builder entry just below names Windows Audio under Needed
            // by as well.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Audio")
            {
                serviceInfo.Text = "Manages audio for Windows-based programs. If this service is stopped, audio devices and effects will not function properly. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Multimedia Class Scheduler,Multimedia Class Scheduler,Plug and Play \r\n\r\nNeeded by:None";
            }
            // Plug and Play is its only dependency. The key starts with the Windows Audio key, but
            // == compares whole strings, so the two entries never select each other's text.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Audio Endpoint Builder")
            {
                serviceInfo.Text = "Manages audio devices for the Windows Audio service. If this service is stopped, audio devices and effects will not function properly. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Plug and Play \r\n\r\nNeeded by:Windows Audio";
            }
            // The Block Level Backup Engine Service entry names Windows Backup in its prose, but
            // neither entry names the other in its lists.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Backup")
            {
                serviceInfo.Text = "Provides Windows Backup and Restore capabilities.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None ";
            }
            // Credential Manager and Windows Driver Foundation - User-mode Driver Framework, among
            // its dependencies, each list Windows Biometric Service under Needed by in their own
            // entries.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Biometric Service")
            {
                serviceInfo.Text = "The Windows biometric service gives client applications the ability to capture, compare, manipulate, and store biometric data without gaining direct access to any biometric hardware or samples. The service is hosted in a privileged SVCHOST process.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Credential Manager,Windows Driver Foundation - User-mode Driver Framework,Plug and Play \r\n\r\nNeeded by:None";
            }
            // Both lists read None, so this short entry names no other service that would need a
            // matching edit.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows CardSpace")
            {
                serviceInfo.Text = "Securely enables the creation, management, and disclosure of digital identities.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The prose names the service's short identifier, but the key is the display name, so
            // the grid must show the display name for this branch to run.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Color System")
            {
                serviceInfo.Text = "The WcsPlugInService service hosts third-party Windows Color System color device model and gamut map model plug-in modules. These plug-in modules are vendor-specific extensions to the Windows Color System baseline color device and gamut map models. Stopping or disabling the WcsPlugInService service will disable this extensibility feature, and the Windows Color System will use its baseline model processing rather than the vendor's desired processing. This might result in inaccurate color rendering.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The key contains a spaced hyphen between two parts of the name, and the comparison
            // needs the same spacing and hyphen in the cell.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Connect Now - Config Registrar")
            {
                serviceInfo.Text = "WCNCSVC hosts the Windows Connect Now Configuration which is Microsoft's Implementation of Wi-Fi Protected Setup (WPS) protocol. This is used to configure Wireless LAN settings for an Access Point (AP) or a Wi-Fi Device. The service is started programmatically as needed.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names are listed as dependencies, and nothing is listed as
            // needing Windows Defender.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Defender")
            {
                serviceInfo.Text = "Protection against spyware and potentially unwanted software.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The key mixes a spaced dash and a hyphen, both of which must match the cell exactly.
            // Windows Biometric Service, its only dependent, lists this name under Depends On.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Driver Foundation - User-mode Driver Framework")
            {
                serviceInfo.Text = "Manages user-mode driver host processes.\r\n\r\nDepends On:Plug and Play \r\n\r\nNeeded by:Windows Biometric Service";
            }
            // Both lists read None, and the prose alone describes what stopping the service does;
            // no other branch names it in a list.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Error Reporting Service")
            {
                serviceInfo.Text = "Allows errors to be reported when programs stop working or responding and allows existing solutions to be delivered. Also allows logs to be generated for diagnostic and repair services. If this service is stopped, error reporting might not work correctly and results of diagnostic services and repairs might not be displayed.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Windows Event Log, its single dependency, names Windows Event Collector under Needed
            // by, so the two entries mirror each other.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Event Collector")
            {
                serviceInfo.Text = "This service manages persistent subscriptions to events from remote sources that support WS-Management protocol. This includes Windows Vista event logs, hardware and IPMI-enabled event sources. The service stores forwarded events in a local Event Log. If this service is stopped or disabled event subscriptions cannot be created and forwarded events cannot be accepted.\r\n\r\nDepends On:Windows Event Log \r\n\r\nNeeded by:None";
            }
            // Task Scheduler and Windows Event Collector, the two names under Needed by, each list
            // Windows Event Log under Depends On in their own entries.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Event Log")
            {
                serviceInfo.Text = "This service manages events and event logs. It supports logging events, querying events, subscribing to events, archiving event logs, and managing event metadata. It can display events in both XML and plain text format. Stopping this service may compromise security and reliability of the system.\r\n\r\nDepends On:None \r\n\r\nNeeded by:Task Scheduler,Windows Event Collector";
            }
            // Base Filtering Engine, named under Depends On, lists Windows Firewall at the end of
            // its Needed by list, so the link appears on both sides.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Firewall")
            {
                serviceInfo.Text = "Windows Firewall helps protect your computer by preventing unauthorized users from gaining access to your computer through the Internet or a network.\r\n\r\nDepends On:Base Filtering Engine,Base Filtering Engine \r\n\r\nNeeded by:None";
            }
            // Neither list names another service. The prose says the service may be disabled, and
            // no other branch lists it as a dependency.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Font Cache Service")
            {
                serviceInfo.Text = "Optimizes performance of applications by caching commonly used font data. Applications will start this service if it is not already running. It can be disabled, though doing so will degrade application performance.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Shell Hardware Detection, its one non-RPC dependency, names Windows Image
            // Acquisition (WIA) under Needed by, and the key keeps the parenthesized abbreviation.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Image Acquisition (WIA)")
            {
                serviceInfo.Text = "Provides image acquisition services for scanners and cameras.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Shell Hardware Detection \r\n\r\nNeeded by:None";
            }
            // The asterisk and dot in *.msi belong to the displayed prose only and have no effect
            // on matching, which uses the key alone.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Installer")
            {
                serviceInfo.Text = "Adds, modifies, and removes applications provided as a Windows Installer (*.msi) package. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Internet Connection Sharing (ICS), IP Helper and Security Center, named under Needed
            // by, each list Windows Management Instrumentation under Depends On in their own
            // entries.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Management Instrumentation")
            {
                serviceInfo.Text = "Provides a common interface and object model to access management information about operating system, devices, applications and services. If this service is stopped, most Windows-based software will not function properly. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:Internet Connection Sharing (ICS),IP Helper,Security Center";
            }
            // Only the three common RPC names are listed as dependencies, and Needed by reads
            // None; the Scheduler Service entry below has the same lists.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Media Center Receiver Service")
            {
                serviceInfo.Text = "Windows Media Center Service for TV and FM broadcast reception.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // The key shares its first words with the Receiver Service key above, but == compares
            // whole strings, so each selects only its own text.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Media Center Scheduler Service")
            {
                serviceInfo.Text = "Starts and stops recording of TV programs within Windows Media Center.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Both lists read None. The prose mentions Universal Plug and Play, but this entry
            // does not list PlugPlay or UPnP Device Host as a dependency.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Media Player Network Sharing Service")
            {
                serviceInfo.Text = "Shares Windows Media Player libraries to other networked players and media devices using Universal Plug and Play.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Neither list names another service, so the prose about updates is the only content
            // tying this entry to the update services elsewhere in the chain.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Modules Installer")
            {
                serviceInfo.Text = "Enables installation, modification, and removal of Windows updates and optional components. If this service is disabled, install or uninstall of Windows updates might fail for this computer.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The key ends with a parenthesized protocol name, so the grid must show it in full.
            // The /wsman prefix in the prose is plain text here, with no effect on matching.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Remote Management (WS-Management)")
            {
                serviceInfo.Text = "Windows Remote Management (WinRM) service implements the WS-Management protocol for remote management. WS-Management is a standard web services protocol used for remote software and hardware management. The WinRM service listens on the network for WS-Management requests and processes them. The WinRM Service needs to be configured with a listener using winrm.cmd command line tool or through Group Policy in order for it to listen over the network. The WinRM service provides access to WMI data and enables event collection. Event collection and subscription to events require that the service is running. WinRM messages use HTTP and HTTPS as transports. The WinRM service does not depend on IIS but is preconfigured to share a port with IIS on the same machine. The WinRM service reserves the /wsman URL prefix. To prevent conflicts with IIS, administrators should ensure that any websites hosted on IIS do not use the /wsman URL prefix.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Only the three common RPC names appear under Depends On, and nothing is listed as
            // needing Windows Search.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Search")
            {
                serviceInfo.Text = "Provides content indexing, property caching, and search results for files, e-mail, and other content.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // Both lists read None, so this entry can be reworded without touching any other
            // branch.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Time")
            {
                serviceInfo.Text = "Maintains date and time synchronization on all clients and servers in the network. If this service is stopped, date and time synchronization will be unavailable. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // The Background Intelligent Transfer Service entry names Windows Update in its prose,
            // but neither entry names the other in a list.
            if ((string)services.CurrentRow.Cells[0].Value == "Windows Update")
            {
                serviceInfo.Text = "Enables the detection, download, and installation of updates for Windows and other programs. If this service is disabled, users of this computer will not be able to use Windows Update or its automatic updating feature, and programs will not be able to use the Windows Update Agent (WUA) API.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper \r\n\r\nNeeded by:None";
            }
            // DHCP Client and Network Store Interface Service, its two dependencies, both list
            // WinHTTP Web Proxy Auto-Discovery Service under Needed by.
            if ((string)services.CurrentRow.Cells[0].Value == "WinHTTP Web Proxy Auto-Discovery Service")
            {
                serviceInfo.Text = "WinHTTP implements the client HTTP stack and provides developers with a Win32 API and COM Automation component for sending HTTP requests and receiving responses. In addition, WinHTTP provides support for auto-discovering a proxy configuration via its implementation of the Web Proxy Auto-Discovery (WPAD) protocol.\r\n\r\nDepends On:DHCP Client,Network Store Interface Service \r\n\r\nNeeded by:None";
            }
            // CNG Key Isolation and Extensible Authentication Protocol, its non-RPC dependencies,
            // each list Wired AutoConfig under Needed by, exactly as they do for WLAN AutoConfig
            // below.
            if ((string)services.CurrentRow.Cells[0].Value == "Wired AutoConfig")
            {
                serviceInfo.Text = "The Wired AutoConfig (DOT3SVC) service is responsible for performing IEEE 802.1X authentication on Ethernet interfaces. If your current wired network deployment enforces 802.1X authentication, the DOT3SVC service should be configured to run for establishing Layer 2 connectivity and/or providing access to network resources. Wired networks that do not enforce 802.1X authentication are unaffected by the DOT3SVC service.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,CNG Key Isolation,Extensible Authentication Protocol \r\n\r\nNeeded by:None";
            }
            // The Depends On list is the same as the Wired AutoConfig entry's, and both
            // dependencies name WLAN AutoConfig under Needed by.
            if ((string)services.CurrentRow.Cells[0].Value == "WLAN AutoConfig")
            {
                serviceInfo.Text = "The WLANSVC service provides the logic required to configure, discover, connect to, and disconnect from a wireless local area network (WLAN) as defined by IEEE 802.11 standards. It also contains the logic to turn your computer into a software access point so that other devices or computers can connect to your computer wirelessly using a WLAN adapter that can support this. Stopping or disabling the WLANSVC service will make all WLAN adapters on your computer inaccessible from the Windows networking UI. It is strongly recommended that you have the WLANSVC service running if your computer has a WLAN adapter.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,CNG Key Isolation,Extensible Authentication Protocol \r\n\r\nNeeded by:None";
            }
            // The key starts with the WMI abbreviation rather than the spelled-out name used by
            // Windows Management Instrumentation above, so the two keys never collide.
            if ((string)services.CurrentRow.Cells[0].Value == "WMI Performance Adapter")
            {
                serviceInfo.Text = "Provides performance library information from Windows Management Instrumentation (WMI) providers to clients on the network. This service only runs when Performance Data Helper is activated.\r\n\r\nDepends On:None \r\n\r\nNeeded by:None";
            }
            // Network Store Interface Service, its only dependency, lists Workstation under Needed
            // by. Computer Browser, Netlogon and Remote Desktop Configuration, its dependents,
            // each list it under Depends On.
            if ((string)services.CurrentRow.Cells[0].Value == "Workstation")
            {
                serviceInfo.Text = "Creates and maintains client network connections to remote servers using the SMB protocol. If this service is stopped, these connections will be unavailable. If this service is disabled, any services that explicitly depend on it will fail to start.\r\n\r\nDepends On:Network Store Interface Service \r\n\r\nNeeded by:Computer Browser,Netlogon,Remote Desktop Configuration";
            }
            // Network Location Awareness and Network Store Interface Service each name WWAN
            // AutoConfig under Needed by, and PlugPlay lists it at the end of its dependents. This
            // is the last comparison, after which the handler returns with serviceInfo set or
            // unchanged.
            if ((string)services.CurrentRow.Cells[0].Value == "WWAN AutoConfig")
            {
                serviceInfo.Text = "This service manages mobile broadband (GSM & CDMA) data card/embedded module adapters and connections by auto-configuring the networks. It is strongly recommended that this service be kept running for best user experience of mobile broadband devices.\r\n\r\nDepends On:Remote Procedure Call (RPC),DCOM Server Process Launcher,RPC Endpoint mapper,Network Location Awareness,Network Store Interface Service,Plug and Play \r\n\r\nNeeded by:None";
            }
        }
    }
}
