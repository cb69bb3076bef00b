/*
 * Maps the thread's current UI culture onto one value of JalreRex.language and returns a fixed
 * message text in that language for a JalreRex.Messages value. GetMUIWording is the entry point.
 * It calls GetLanguage, which reads CultureInfo.CurrentUICulture, stores it in the static culture
 * field and picks a language by substring tests on the culture name. GetMUIWording then dispatches
 * to one private per-language method. Each of those methods is a switch over the same four
 * messages: it splices the optional product name into the NewVersionExists text and returns "Not
 * Defined" for any other message. Nothing is cached, so the language is resolved again on every
 * call.
 */
using System;
using System.Linq;
using System.Globalization;

namespace MsiBootstrapper
{
    /// <summary>
    /// Every member is static and the only state is the culture field, so callers use the class
    /// without creating an instance.
    /// </summary>
    public class MUIHandler
    {
        /// <summary>
        /// Holds the CultureInfo read by the latest GetLanguage call. It stays null until
        /// GetLanguage first runs, is overwritten on every call and is read only inside
        /// GetLanguage, so between calls it just reflects the last culture seen.
        /// </summary>
        private static CultureInfo culture;

        /// <summary>
        /// Returns language for CurrentUICulture
        /// </summary>
        public static JalreRex.language GetLanguage()
        {
            // The UI culture is read afresh on each call rather than reused from the field, so a
            // change to CurrentUICulture on this thread between two calls is seen by the next one.
            culture = System.Globalization.CultureInfo.CurrentUICulture;
            // The tests below lowercase the full culture name, search it with Contains, run in
            // order and stop at the first hit, so their order decides overlaps. The region part is
            // searched too. "de-DE" becomes "de-de" and hits de. "nb-NO" misses every earlier test
            // and hits "no". "ko-KR" reaches kr through its region part. The fi test rejects names
            // containing "fil", so "fil-PH" passes every test and ends at en. Any name without a
            // hit, including the empty name of the invariant culture, returns en.
            if (culture.Name.ToLower().Contains("nl"))
                return JalreRex.language.nl;
            else if (culture.Name.ToLower().Contains("fr"))
                return JalreRex.language.fr;
            else if (culture.Name.ToLower().Contains("de"))
                return JalreRex.language.de;
            else if (culture.Name.ToLower().Contains("it"))
                return JalreRex.language.it;
            else if (culture.Name.ToLower().Contains("ja"))
                return JalreRex.language.ja;
            else if (culture.Name.ToLower().Contains("pt"))
                return JalreRex.language.pt;
            else if (culture.Name.ToLower().Contains("es"))
                return JalreRex.language.es;
            else if (culture.Name.ToLower().Contains("sv"))
                return JalreRex.language.sv;
            else if (culture.Name.ToLower().Contains("zh-tw") || culture.Name.ToLower().Contains("zh-hk") || culture.Name.ToLower().Contains("zh-mo") || culture.Name.ToLower().Contains("zh-cht"))
                return JalreRex.language.tc;
            else if (culture.Name.ToLower().Contains("zh-chs") || culture.Name.ToLower().Contains("zh-cn") || culture.Name.ToLower().Contains("zh-sg"))
                return JalreRex.language.sc;
            else if (culture.Name.ToLower().Contains("cs"))
                return JalreRex.language.cs;
            else if (culture.Name.ToLower().Contains("da"))
                return JalreRex.language.da;
            else if (culture.Name.ToLower().Contains("fi") && !culture.Name.ToLower().Contains("fil"))
                return JalreRex.language.fi;
            else if (culture.Name.ToLower().Contains("el"))
                return JalreRex.language.el;
            else if (culture.Name.ToLower().Contains("hu"))
                return JalreRex.language.hu;
            else if (culture.Name.ToLower().Contains("no"))
                return JalreRex.language.no;
            else if (culture.Name.ToLower().Contains("pl"))
                return JalreRex.language.pl;
            else if (culture.Name.ToLower().Contains("ru"))
                return JalreRex.language.ru;
            else if (culture.Name.ToLower().Contains("tr"))
                return JalreRex.language.tr;
            else if (culture.Name.ToLower().Contains("bg"))
                return JalreRex.language.bg;
            else if (culture.Name.ToLower().Contains("hr"))
                return JalreRex.language.hr;
            else if (culture.Name.ToLower().Contains("et"))
                return JalreRex.language.et;
            else if (culture.Name.ToLower().Contains("lv"))
                return JalreRex.language.lv;
            else if (culture.Name.ToLower().Contains("lt"))
                return JalreRex.language.lt;
            else if (culture.Name.ToLower().Contains("ro"))
                return JalreRex.language.ro;
            else if (culture.Name.ToLower().Contains("sk"))
                return JalreRex.language.sk;
            else if (culture.Name.ToLower().Contains("sl"))
                return JalreRex.language.sl;
            else if (culture.Name.ToLower().Contains("kr"))
                return JalreRex.language.kr;
            else
                return JalreRex.language.en;
        }

        /// <summary>
        /// Returns the text for msg in the language GetLanguage picks right now. productname is
        /// only read by the NewVersionExists texts, so it can be left at its null default for the
        /// other three messages.
        /// </summary>
        public static string GetMUIWording(JalreRex.Messages msg, string productname = null)
        {
           // Because GetLanguage rereads CurrentUICulture, two calls can return texts in different
           // languages if the thread's UI culture changes between them.
           JalreRex.language templang = GetLanguage();
           // Each language value maps to exactly one wording method. Both en and the default case
           // call GetENWording, so a language value without its own case gets English text.
           switch (templang)
           {
               case JalreRex.language.nl:
                   return GetNLWording(msg, productname);
               case JalreRex.language.fr:
                   return GetFRWording(msg, productname);
               case JalreRex.language.de:
                   return GetDEWording(msg, productname);
               case JalreRex.language.it:
                   return GetITWording(msg, productname);
               case JalreRex.language.ja:
                   return GetJAWording(msg, productname);
               case JalreRex.language.pt:
                   return GetPTWording(msg, productname);
               case JalreRex.language.es:
                   return GetESWording(msg, productname);
               case JalreRex.language.sv:
                   return GetSVWording(msg, productname);
               // sc and tc are separate values: GetLanguage returns tc for names containing zh-tw,
               // zh-hk, zh-mo or zh-cht, and sc for zh-chs, zh-cn or zh-sg.
               case JalreRex.language.sc:
                   return GetSCWording(msg, productname);
               case JalreRex.language.tc:
                   return GetTCWording(msg, productname);
               case JalreRex.language.cs:
                   return GetCSWording(msg, productname);
               case JalreRex.language.da:
                   return GetDAWording(msg, productname);
               case JalreRex.language.fi:
                   return GetFIWording(msg, productname);
               case JalreRex.language.el:
                   return GetELWording(msg, productname);
               case JalreRex.language.hu:
                   return GetHUWording(msg, productname);
               case JalreRex.language.no:
                   return GetNOWording(msg, productname);
               case JalreRex.language.pl:
                   return GetPLWording(msg, productname);
               case JalreRex.language.ru:
                   return GetRUWording(msg, productname);
               case JalreRex.language.tr:
                   return GetTRWording(msg, productname);
               case JalreRex.language.bg:
                   return GetBGWording(msg, productname);
               case JalreRex.language.hr:
                   return GetHRWording(msg, productname);
               case JalreRex.language.et:
                   return GetETWording(msg, productname);
               case JalreRex.language.lv:
                   return GetLVWording(msg, productname);
               case JalreRex.language.lt:
                   return GetLTWording(msg, productname);
               case JalreRex.language.ro:
                   return GetROWording(msg, productname);
               case JalreRex.language.sk:
                   return GetSKWording(msg, productname);
               case JalreRex.language.sl:
                   return GetSLWording(msg, productname);
               // kr is what GetLanguage returns when "kr" appears anywhere in the culture name,
               // for example in the region part of ko-KR.
               case JalreRex.language.kr:
                   return GetKRWording(msg, productname);
               case JalreRex.language.en:
                   return GetENWording(msg, productname);
               // Reached only by a language value with no case above; it gives the same English
               // text as the en case.
               default:
                   return GetENWording(msg, productname);

           }
       }

        /// <summary>
        /// English texts. They are used for the en case, for cultures that match no test in
        /// GetLanguage and for any language value without its own case in GetMUIWording.
        /// </summary>
        private static string GetENWording(JalreRex.Messages msg, string productname)
        {
         // Only four Messages values have texts. Any other value returns the literal "Not
         // Defined", here and in every other language method, so that fallback is never
         // translated.
         switch (msg)
         {
             case JalreRex.Messages.DotNetFrameworkRequired:
                 return "Please install Microsoft .NET framework 4.0 first.";
             case JalreRex.Messages.NewVersionExists:
                 // productname is concatenated between two literals. C# concatenation treats null
                 // as an empty string, so with the default null the sentence reads "newer version
                 // of  installed" with two spaces and no name.
                 return "You already have a newer version of " + productname + " installed. If you want to install this version, please uninstall the newer version first.";
             case JalreRex.Messages.NotSupportedDevice:
                 return "Sorry! This computer is not supported.";
             case JalreRex.Messages.NotSupportedOS:
                 return "Sorry! This operating system is not supported.";
             default:
                 return "Not Defined";
         }
        }
       /// <summary>
       /// Dutch texts, chosen when the lowercased culture name contains "nl". That is the first
       /// test in GetLanguage, so it wins over every other code in the same name.
       /// </summary>
       private static string GetNLWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Installeer eerst Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   // As in English, the product name sits mid-sentence between spaced literals, so
                   // a null name leaves only the two spaces.
                   return "Er is al een nieuwere versie van " + productname + " geïnstalleerd. Als u deze versie wilt installeren, moet u eerst de bestaande versie verwijderen.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Deze computer wordt niet ondersteund";
               case JalreRex.Messages.NotSupportedOS:
                   return "Dit besturingssysteem wordt niet ondersteund.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// French texts, chosen for names containing "fr" that did not already match "nl".
       /// </summary>
       private static string GetFRWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Veuillez commencer par installer Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Vous disposez déjà de la version récente de " + productname + " installée. Si vous voulez installer cette version, veuillez commencer par désinstaller la version existante.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Cet ordinateur n'est pas pris en charge.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Ce système d'exploitation n'est pas pris en charge.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// German texts, chosen for names containing "de" with no earlier nl or fr hit; "de-AT"
       /// lowercases to "de-at" and lands here.
       /// </summary>
       private static string GetDEWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Bitte installieren Sie zuerst Microsoft .NET Framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Eine aktuellere Version von " + productname + " ist bereits installiert. Sofern Sie diese Version installieren möchten, deinstallieren Sie bitte zunächst die bereits vorhandene Version.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Dieser Computer wird nicht unterstützt.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Dieses Betriebssystem wird nicht unterstützt.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Italian texts, chosen for names containing "it" with no earlier hit.
       /// </summary>
       private static string GetITWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Prima installare Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Si è già installata una versione recente di " + productname + ". Prima di installare questa versione, disinstallare la versione esistente.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Computer non supportato.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Sistema operativo non supportato.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Japanese texts, chosen for names containing "ja", such as "ja-JP".
       /// </summary>
       private static string GetJAWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "まず、Microsoft .NET framework 4.0をインストールしてください。";
               case JalreRex.Messages.NewVersionExists:
                   // Here productname opens the text and is followed directly by the next
                   // characters with no space, so a null name makes the text start with those
                   // characters.
                   return productname + "の新しいバージョンをすでにインストールしています。このバージョンをインストールする場合、まず既存のバージョンをアンインストールしてください。";
               case JalreRex.Messages.NotSupportedDevice:
                   return "このコンピュータはサポートされません。";
               case JalreRex.Messages.NotSupportedOS:
                   return "このオペレーティングシステムはサポートされません。";
               default:
                   // The fallback stays in English even though the surrounding texts are Japanese,
                   // as in every language method.
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Portuguese texts, chosen for names containing "pt" when none of nl, fr, de, it or ja
       /// matched first.
       /// </summary>
       private static string GetPTWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Instale primeiro o Microsoft .NET Framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Já existe uma versão mais recente do " + productname + " instalada. Se deseja instalar esta versão, desinstale primeiro a versão existente.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Este computador não é suportado.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Este sistema operativo não é suportado.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Spanish texts, chosen for names containing "es"; "es-MX" becomes "es-mx", misses the
       /// seven earlier tests and lands here.
       /// </summary>
       private static string GetESWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Instale primero Microsoft .NET Framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Ya tiene una versión más reciente de " + productname + " instalada. Si desea instalar esta versión, desinstale previamente la versión existente.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Este equipo no se admite.";
               case JalreRex.Messages.NotSupportedOS:
                   return "El sistema operativo no se admite.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Swedish texts, chosen for names containing "sv", such as "sv-SE".
       /// </summary>
       private static string GetSVWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Installera först Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Du har redan en nyare version av " + productname + " installerad. Om du vill installera denna version, avinstallera först den befintliga versionen.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Denna dator stöds inte.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Detta operativsystem stöds inte.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Simplified Chinese texts, reached through the sc value, which GetLanguage returns only
       /// after the eight single-language tests before it have missed.
       /// </summary>
       private static string GetSCWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "请先安装 Microsoft .NET framework 4.0。";
               case JalreRex.Messages.NewVersionExists:
                   // The product name has a space before it but is followed directly by the
                   // full-width stop, with no space.
                   return "您已安装了更新版本的 " + productname + "。如要安装此版本，请先卸载现有版本。";
               case JalreRex.Messages.NotSupportedDevice:
                   return "不支持此计算机。";
               case JalreRex.Messages.NotSupportedOS:
                   return "不支持此操作系统。";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Traditional Chinese texts, reached through the tc value; GetLanguage tests for tc before
       /// sc.
       /// </summary>
       private static string GetTCWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "請先安裝 Microsoft .NET Framework 4.0。";
               case JalreRex.Messages.NewVersionExists:
                   // Same layout as the sc text: one space before the product name and the
                   // full-width stop directly after it.
                   return "您已安裝更新版的 " + productname + "。若要安裝此版本，請先解除安裝現有的版本。";
               case JalreRex.Messages.NotSupportedDevice:
                   return "不支援此電腦。";
               case JalreRex.Messages.NotSupportedOS:
                   return "不支援此作業系統。";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Czech texts, chosen for names containing "cs" with no earlier hit.
       /// </summary>
       private static string GetCSWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Nejprve instalujte Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Již máte instalovánu novější verzi " + productname + ". Pokud chcete instalovat tuto verzi, nejprve odinstalujte stávající verzi.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Tento počítač není podporován.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Tento operační systém není podporován.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Danish texts, chosen for names containing "da" with no earlier hit.
       /// </summary>
       private static string GetDAWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Installer først Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Du har allerede en nyere version af " + productname + " installeret. Hvis du vil installere denne version, skal du først afinstallere den eksisternede version.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Denne computer understøttes ikke.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Dette operativsystem understøttes ikke.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Finnish texts, chosen for names containing "fi" but not "fil", so the "fil-PH" culture
       /// never reaches this method.
       /// </summary>
       private static string GetFIWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Asenna ensin Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   // productname is followed by a spaced hyphenated word, so the name and that
                   // suffix stay apart by one space.
                   return "Sinulla on uudempi " + productname + " -versio asennettuna. Jos haluat asentaa tämän version, poista ensin aiemman version asennus.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Tämä tietokone ei ole tuettu.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Tämä käyttöjärjestelmä ei ole tuettu.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Greek texts, chosen for names containing "el" with no earlier hit.
       /// </summary>
       private static string GetELWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Εγκαταστήστε πρώτα το Microsoft .NET Framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Είναι ήδη εγκατεστημένη μία νεώτερη έκδοση του " + productname + ". Εάν θέλετε να εγκαταστήσετε αυτή την έκδοση, απεγκαταστήστε πρώτα την υφιστάμενη έκδοση.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Αυτός ο υπολογιστής δεν υποστηρίζεται.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Αυτό το λειτουργικό σύστημα δεν υποστηρίζεται.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Hungarian texts, chosen for names containing "hu" with no earlier hit.
       /// </summary>
       private static string GetHUWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Előbb telepítse a Microsoft .NET 4.0 keretrendszert.";
               case JalreRex.Messages.NewVersionExists:
                   // The product name comes right after the literal that ends in a space, then a
                   // space and the rest of the sentence.
                   return "A számítógépén az " + productname + " újabb verziója található. Ha ezt a verziót kívánja telepíteni, előbb törölje a meglévő verziót.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Ez a számítógép nem támogatott.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Ez az operációs rendszer nem támogatott.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Norwegian texts, chosen for names containing "no"; as traced in GetLanguage, "nb-NO"
       /// arrives here through its region part.
       /// </summary>
       private static string GetNOWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Installer Microsoft .NET framework 4.0 først.";
               case JalreRex.Messages.NewVersionExists:
                   return "Du har allerede en nyere versjon av " + productname + " installert. Hvis du ønsker å installere denne versjonen, må du avinstallere den eksisterende versjonen først.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Denne datamaskinen støttes ikke.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Dette operativsystemet støttes ikke.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Polish texts, chosen for names containing "pl" with no earlier hit.
       /// </summary>
       private static string GetPLWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Zainstaluj najpierw Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Została już zainstalowana nowsza wersja " + productname + ". Aby zainstalować tę wersję należy najpierw odinstalować istniejącą wersję.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Ten komputer nie jest obsługiwany.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Ten system operacyjny nie jest obsługiwany.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Russian texts, chosen for names containing "ru" with no earlier hit.
       /// </summary>
       private static string GetRUWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Сначала установите Microsoft .NET Framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "У вас уже установлена более поздняя версия " + productname + ". Чтобы установить данную версию, сначала удалите существующую версию.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Данный компьютер не поддерживается.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Данная операционная система не поддерживается.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Turkish texts, chosen for names containing "tr" with no earlier hit.
       /// </summary>
       private static string GetTRWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Lütfen önce Microsoft .NET framework 4.0'i yükleyin.";
               case JalreRex.Messages.NewVersionExists:
                   // productname opens the text and an apostrophe suffix is joined to it directly,
                   // so a null name makes the text start with that apostrophe.
                   return productname + "'ın daha yeni bir sürümünü zaten yüklemişsiniz. Bu sürümü yüklemek istiyorsanız, lütfen önce mevcut sürümü  kaldırın.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Bu bilgisayar desteklenmiyor.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Bu işletim sistemi desteklenmiyor.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Bulgarian texts, chosen for names containing "bg" with no earlier hit.
       /// </summary>
       private static string GetBGWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Първо инсталирайте Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Вече имате инсталирана по-нова версия на " + productname + " Ако искате да инсталирате тази версия, първо трябва да деинсталирате съществуващата.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Този компютър не се поддържа.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Операционната система не се поддържа.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Croatian texts, chosen for names containing "hr" with no earlier hit.
       /// </summary>
       private static string GetHRWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Najprije instalirajte Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   // The product name follows the word for program and a space, and is followed
                   // directly by the full stop.
                   return "Već imate instaliranu noviju verziju programa " + productname + ". Ako želite instalirati ovu verziju, najprije deinstalirajte postojeću.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Računalo nije podržano.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Ovaj operacijski sustav nije podržan.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Estonian texts, chosen for names containing "et" with no earlier hit.
       /// </summary>
       private static string GetETWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Palun installige kõigepealt Microsoft .NET Framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   // An apostrophe suffix is joined directly to productname, so the name and
                   // suffix read as one word.
                   return "Teil juba on " + productname + "'i uuem versioon installitud. Kui tahate installida selle versiooni, siis desinstallige esmalt praegune versioon.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Seda arvutit ei toetata.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Seda operatsioonisüsteemi ei toetata.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Latvian texts, chosen for names containing "lv" with no earlier hit.
       /// </summary>
       private static string GetLVWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Vispirms instalējiet Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Jums jau ir instalēta jaunākā " + productname + " versija. Ja vēlaties instalēt šo versiju, vispirms atinstalējiet esošo versiju.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Šis dators netiek atbalstīts.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Šī operētājsistēma netiek atbalstīta.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Lithuanian texts, chosen for names containing "lt" with no earlier hit.
       /// </summary>
       private static string GetLTWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Pirmiausia įdiekite „Microsoft .NET framework 4.0 “";
               case JalreRex.Messages.NewVersionExists:
                   // productname is wrapped in typographic opening and closing quotation marks
                   // with no spaces inside them, so a null name yields an empty pair of quotes.
                   return "Jūs jau turite įdiegtą naujesnę „" + productname + "“ versiją. Jei norite įdiegti šią versiją, pirma išdiekite dabar naudojamą versiją.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Šis kompiuteris nepalaikomas.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Ši operacinė sistema nepalaikoma.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Romanian texts, chosen for names containing "ro" with no earlier hit.
       /// </summary>
       private static string GetROWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Instalați Microsoft .NET framework 4.0 mai întâi.";
               case JalreRex.Messages.NewVersionExists:
                   return "Aveți deja o versiune mai nouă de " + productname + " instalată. Dacă vreți să instalați această versiune, dezinstalați versiunea existentă întâi.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Computerul nu este suportat.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Sistemul de operare nu este suportat.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Slovak texts, chosen for names containing "sk" with no earlier hit.
       /// </summary>
       private static string GetSKWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Najprv nainštalujte Microsoft .NET Framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   // The product name follows the word for application and a space, and is
                   // followed directly by the full stop.
                   return "Máte už nainštalovanú novšiu verziu aplikácie " + productname + ". Ak chcete nainštalovať túto verziu, prosím, odinštalujte najprv existujúcu verziu.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Tento počítač nie je podporovaný.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Tento operačný systém nie je podporovaný.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Slovene texts, chosen for names containing "sl" with no earlier hit.
       /// </summary>
       private static string GetSLWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "Naprej namestite Microsoft .NET framework 4.0.";
               case JalreRex.Messages.NewVersionExists:
                   return "Nameščeno imate že novejšo različico orodja " + productname + ". Če želite namestiti to različico, naprej odstranite obstoječo različico.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "Ta računalnik ni podprt.";
               case JalreRex.Messages.NotSupportedOS:
                   return "Ta operacijski sistem ni podprt.";
               default:
                   return "Not Defined";
           }
       }
       /// <summary>
       /// Korean texts, reached through the kr value, which is the last test in GetLanguage before
       /// the English fallback.
       /// </summary>
       private static string GetKRWording(JalreRex.Messages msg, string productname)
       {
           switch (msg)
           {
               case JalreRex.Messages.DotNetFrameworkRequired:
                   return "먼저 Microsoft .NET 프레임워크 4.0를 설치하십시오.";
               case JalreRex.Messages.NewVersionExists:
                   // The product name has a space before it and a particle joined directly after
                   // it, so a null name leaves that particle after the space.
                   return "새 버전의 " + productname + "가 이미 설치되었습니다. 이 버전을 설치하려면, 먼저 기존의 버전을 설치 제거하십시오.";
               case JalreRex.Messages.NotSupportedDevice:
                   return "이 컴퓨터는 지원되지 않습니다. ";
               case JalreRex.Messages.NotSupportedOS:
                   return "이 운영 체제는 지원되지 않습니다.";
               default:
                   // As in every other language method, a message outside the four cases returns
                   // the English literal rather than a Korean text.
                   return "Not Defined";
           }
       }
    }
}
