/*
 * Builds an installer message in the language of the current UI culture. GetMUIWording chooses a
 * per-language method from the lowercased name of the UI culture's parent. That method picks a
 * fixed string for the requested message and splices in the caller's parameter where the message
 * needs it. A parent name with no case falls back to English. A message value with no case returns
 * the English text "Not Defined" in every language. The class holds no state, so its calls need no
 * particular order.
 */
using System;
using System.Globalization;
using ErrorMessages = BOOTSTRAPTOR.Messages;

namespace Usb_Charger_Bootstrapper
{
    /// <summary>
    /// Handler to get message based on different locale
    /// </summary>
    public class MUIHandler
    {
        /// <summary>
        /// Get localized message.
        /// </summary>
        /// <param name="msg">Message enumeration for which message the caller wants to retrieve.</param>
        /// <param name="parameter">a parameter wants to pass to the func.</param>
        public static string GetMUIWording(ErrorMessages msg, string parameter)
        {
            // Parent is donated the language information.
            // E.g.:                En-Gb               En-US
            //      Parent:         En                  En
            //      UI Culture:     English(Britan)      English (United State)
            switch (CultureInfo.CurrentUICulture.Parent.Name.ToLower())
            {
                // Only the parent's name is compared, so every regional culture of a language gets
                // the same text. For example, nl-NL and nl-BE both have the parent "nl" and both
                // land here.
                case "nl":
                    return GetNLWording(msg, parameter);

                case "fr":
                    return GetFRWording(msg, parameter);

                case "de":
                    return GetDEWording(msg, parameter);

                case "it":
                    return GetITWording(msg, parameter);

                case "ja":
                    return GetJAWording(msg, parameter);

                case "pt":
                    return GetPTWording(msg, parameter);

                case "es":
                    return GetESWording(msg, parameter);

                case "sv":
                    return GetSVWording(msg, parameter);

                // The two Chinese cases compare against the names "zh-chs" and "zh-cht" exactly. A
                // parent culture with any other name falls through to English.
                case "zh-chs":
                    return GetSCWording(msg, parameter);

                case "zh-cht":
                    return GetTCWording(msg, parameter);

                case "cs":
                    return GetCSWording(msg, parameter);

                case "da":
                    return GetDAWording(msg, parameter);

                case "fi":
                    return GetFIWording(msg, parameter);

                case "el":
                    return GetELWording(msg, parameter);

                case "hu":
                    return GetHUWording(msg, parameter);

                // The label "nb" dispatches to GetNOWording. The method suffixes need not match
                // the culture names, as with "ko" and GetKRWording below.
                case "nb":
                    return GetNOWording(msg, parameter);

                case "pl":
                    return GetPLWording(msg, parameter);

                case "ru":
                    return GetRUWording(msg, parameter);

                case "tr":
                    return GetTRWording(msg, parameter);

                case "bg":
                    return GetBGWording(msg, parameter);

                case "hr":
                    return GetHRWording(msg, parameter);

                case "et":
                    return GetETWording(msg, parameter);

                case "lv":
                    return GetLVWording(msg, parameter);

                case "lt":
                    return GetLTWording(msg, parameter);

                case "ro":
                    return GetROWording(msg, parameter);

                case "sk":
                    return GetSKWording(msg, parameter);

                case "sl":
                    return GetSLWording(msg, parameter);

                case "ko":
                    return GetKRWording(msg, parameter);

                // Reached both for English parents and for any parent name not listed above.
                // Adding a language therefore needs a new case here as well as a new wording
                // method.
                default:
                    return GetENWording(msg, parameter);
            }
        }

        /// <summary>
        /// Text for parent culture "bg". Like each wording method here, it covers five messages and
        /// returns the English "Not Defined" for any other msg value. A message added to the
        /// enumeration therefore shows that placeholder until every method gets a case for it.
        /// </summary>
        private static string GetBGWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Съжаляваме! Тази операционна система не се поддържа.";
                case ErrorMessages.NotSupportedDevice:
                    return "Съжаляваме! Този компютър не се поддържа.";
                // Each wording method names .NET Framework 4.0 in its own literal, so changing the
                // required version means editing this string in every one of them.
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Първо инсталирайте Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    // parameter is read only here and in AnotherInstanceRun. The three fixed
                    // messages ignore it, so callers can pass anything, including null, for those.
                    return "Вече имате инсталирана по-нова версия на " + parameter + " Ако искате да инсталирате тази версия, първо трябва да деинсталирате съществуващата.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Включена е друга иснталация на " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "cs". The parameter sits mid-sentence in both parameterised
        /// messages, so any punctuation it carries appears inside the sentence.
        /// </summary>
        private static string GetCSWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Litujeme! Tento operační systém není podporován.";
                case ErrorMessages.NotSupportedDevice:
                    return "Litujeme! Tento počítač není podporován.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Nejprve instalujte Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    // With parameter "Setup" this yields "Již máte instalovánu novější verzi
                    // Setup. Pokud chcete ..." and the rest of the fixed sentence.
                    return "Již máte instalovánu novější verzi " + parameter + ". Pokud chcete instalovat tuto verzi, nejprve odinstalujte stávající verzi.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Již probíhá zpracování jiné instalace " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "da". C# treats a null string operand of + as empty, so a null
        /// parameter does not throw. It gives "...en nyere version af  installeret..." with two
        /// spaces where the name would be.
        /// </summary>
        private static string GetDAWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Desværre. Dette operativsystem understøttes ikke.";
                case ErrorMessages.NotSupportedDevice:
                    return "Desværre. Denne computer understøttes ikke.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Installer først Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Du har allerede en nyere version af " + parameter + " installeret. Hvis du vil installere denne version, skal du først afinstallere den eksisternede version.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Der er allerede en anden installation af " + parameter + " i gang.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "de", reached for any UI culture whose parent is "de", such as
        /// de-AT or de-CH as well as de-DE.
        /// </summary>
        private static string GetDEWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Es tut uns leid, aber dieses Betriebssystem wird nicht unterstützt.";
                case ErrorMessages.NotSupportedDevice:
                    return "Es tut uns leid, aber dieser Computer wird nicht unterstützt.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Bitte installieren Sie zuerst Microsoft .NET Framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Eine aktuellere Version von " + parameter + " ist bereits installiert. Sofern Sie diese Version installieren möchten, deinstallieren Sie bitte zunächst die bereits vorhandene Version.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Eine weitere Installation von " + parameter + " wird bereits ausgeführt.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "el". The strings are Greek-script literals embedded in source,
        /// so the file must keep an encoding such as UTF-8 that preserves them when it is edited
        /// and compiled.
        /// </summary>
        private static string GetELWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Λυπούμαστε! Αυτό το λειτουργικό σύστημα δεν υποστηρίζεται.";
                case ErrorMessages.NotSupportedDevice:
                    return "Λυπούμαστε! Αυτός ο υπολογιστής δεν υποστηρίζεται.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Εγκαταστήστε πρώτα το Microsoft .NET Framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Είναι ήδη εγκατεστημένη μία νεώτερη έκδοση του " + parameter + ". Εάν θέλετε να εγκαταστήσετε αυτή την έκδοση, απεγκαταστήστε πρώτα την υφιστάμενη έκδοση.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Εκτελείται ήδη μια άλλη εγκατάσταση του " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// English text, reached through the dispatcher's default branch rather than a case of its
        /// own. Its "Not Defined" fallback is the same string the other languages return, so an
        /// unhandled message reads identically everywhere.
        /// </summary>
        private static string GetENWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Sorry! This operating system is not supported.";
                case ErrorMessages.NotSupportedDevice:
                    return "Sorry! This computer is not supported.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Please install Microsoft .NET framework 4.0 first.";
                case ErrorMessages.NewVersionExists:
                    // For example, parameter "Setup" gives "You already have a newer version of
                    // Setup installed." followed by the fixed second sentence.
                    return "You already have a newer version of " + parameter + " installed. If you want to install this version, please uninstall the newer version first.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Another installation of " + parameter + " is already processing.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "es", shared by every Spanish regional culture whose parent is
        /// "es". With parameter "Setup", AnotherInstanceRun gives "Ya hay otra instalación de Setup
        /// en curso."
        /// </summary>
        private static string GetESWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Lo sentimos. No se admite este sistema operativo.";
                case ErrorMessages.NotSupportedDevice:
                    return "Lo sentimos. No se admite este equipo.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Instale primero Microsoft .NET Framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Ya tiene una versión más reciente de " + parameter + " instalada. Si desea instalar esta versión, desinstale previamente la versión existente.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Ya hay otra instalación de " + parameter + " en curso.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "et". Both parameterised messages attach the suffix "'i"
        /// directly to parameter, and AnotherInstanceRun opens with it. So "Setup" gives "Setup'i
        /// teine installimine on juba käimas.", while an empty parameter leaves the text starting
        /// with "'i".
        /// </summary>
        private static string GetETWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Vabandust! Seda operatsioonisüsteemi ei toetata.";
                case ErrorMessages.NotSupportedDevice:
                    return "Vabandust! Seda arvutit ei toetata.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Palun installige kõigepealt Microsoft .NET Framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Teil juba on " + parameter + "'i uuem versioon installitud. Kui tahate installida selle versiooni, siis desinstallige esmalt praegune versioon.";
                case ErrorMessages.AnotherInstanceRun:
                    return parameter + "'i teine installimine on juba käimas.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "fi". AnotherInstanceRun begins with parameter followed by "
        /// in", so a null or empty parameter leaves that message starting with a space.
        /// </summary>
        private static string GetFIWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Pajoittelemme! Tätä käyttöjärjestelmää ei tueta.";
                case ErrorMessages.NotSupportedDevice:
                    return "Pajoittelemme! Tätä tietokonetta ei tueta.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Asenna ensin Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Sinulla on uudempi " + parameter + " -versio asennettuna. Jos haluat asentaa tämän version, poista ensin aiemman version asennus.";
                case ErrorMessages.AnotherInstanceRun:
                    return parameter + " in toinen asennus on jo käynnissä.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "fr". The NotSupportedOS literal uses both a typographic
        /// apostrophe and a straight one, which matters when searching or comparing these strings.
        /// The space before each "!" is part of the literal.
        /// </summary>
        private static string GetFRWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Désolé ! Ce système d’exploitation n'est pas pris en charge.";
                case ErrorMessages.NotSupportedDevice:
                    return "Désolé ! Cet ordinateur n'est pas pris en charge.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Veuillez commencer par installer Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Vous disposez déjà de la version récente de " + parameter + " installée. Si vous voulez installer cette version, veuillez commencer par désinstaller la version existante.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Une autre installation de " + parameter + " est en cours.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "hr". The word "programa" always precedes parameter in both
        /// parameterised messages, so "Setup" gives "...noviju verziju programa Setup. Ako
        /// želite...".
        /// </summary>
        private static string GetHRWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Žao nam je! Ovaj operacijski sustav nije podržan.";
                case ErrorMessages.NotSupportedDevice:
                    return "Žao nam je! Ovo računalo nije podržano.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Najprije instalirajte Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Već imate instaliranu noviju verziju programa " + parameter + ". Ako želite instalirati ovu verziju, najprije deinstalirajte postojeću.";
                case ErrorMessages.AnotherInstanceRun:
                    return "U tijeku je druga instalacija programa " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "hu". Both parameterised messages put the fixed article "Az" or
        /// "az" directly before parameter, so the article stays the same whatever name is passed.
        /// </summary>
        private static string GetHUWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Elnézést! Nem támogatja ezen operációs rendszert.";
                case ErrorMessages.NotSupportedDevice:
                    return "Elnézést! Nem támogatja e számítógépet.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Előbb telepítse a Microsoft .NET 4.0 keretrendszert.";
                case ErrorMessages.NewVersionExists:
                    return "A számítógépén az " + parameter + " újabb verziója található. Ha ezt a verziót kívánja telepíteni, előbb törölje a meglévő verziót.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Az " + parameter + " másik telepített példánya már fut.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "it". For parameter "Setup", NewVersionExists reads "Si è già
        /// installata una versione recente di Setup." followed by the fixed second sentence.
        /// </summary>
        private static string GetITWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Spiacenti! Questo sistema operativo non è supportato.";
                case ErrorMessages.NotSupportedDevice:
                    return "Spiacenti! Questo computer non è supportato.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Prima installare Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Si è già installata una versione recente di " + parameter + ". Prima di installare questa versione, disinstallare la versione esistente.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Un'altra installazione di " + parameter + " è già in corso.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "ja". Both parameterised messages open with parameter followed
        /// directly by "の", so "Setup" gives "Setupの新しいバージョン..." and an empty parameter leaves the
        /// text starting with "の".
        /// </summary>
        private static string GetJAWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "申し訳ありません。このオペレーティングシステムはサポートされていません。";
                case ErrorMessages.NotSupportedDevice:
                    return "申し訳ありません。このコンピュータはサポートされていません。";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "まず、Microsoft .NET framework 4.0をインストールしてください。";
                case ErrorMessages.NewVersionExists:
                    return parameter + "の新しいバージョンをすでにインストールしています。このバージョンをインストールする場合、まず既存のバージョンをアンインストールしてください。";
                case ErrorMessages.AnotherInstanceRun:
                    return parameter + "の別のバージョンがすでに処理されてます。";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Reached through the case label "ko". parameter is followed directly by "가" or "의" with
        /// no space, so "Setup" gives "새 버전의 Setup가 이미 설치되었습니다..." in NewVersionExists.
        /// </summary>
        private static string GetKRWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "죄송합니다! 이 운영 체제는 지원되지 않습니다.";
                case ErrorMessages.NotSupportedDevice:
                    return "죄송합니다! 이 기기는 지원되지 않습니다.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "먼저 Microsoft .NET 프레임워크 4.0를 설치하십시오.";
                case ErrorMessages.NewVersionExists:
                    return "새 버전의 " + parameter + "가 이미 설치되었습니다. 이 버전을 설치하려면, 먼저 기존의 버전을 설치 제거하십시오.";
                case ErrorMessages.AnotherInstanceRun:
                    return "다른 " + parameter + "의 설치가 이미 진행 중입니다.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "lt". parameter is wrapped in the quotation marks „ and “, so
        /// "Setup" gives "...naujesnę „Setup“ versiją..." and an empty parameter leaves an empty
        /// pair of quotes.
        /// </summary>
        private static string GetLTWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Apgailestaujame! Jūsų operacinė sistema nepalaikoma.";
                case ErrorMessages.NotSupportedDevice:
                    return "Apgailestaujame! Jūsų kompiuteris nepalaikomas.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Pirmiausia įdiekite „Microsoft .NET framework 4.0 “";
                case ErrorMessages.NewVersionExists:
                    return "Jūs jau turite įdiegtą naujesnę „" + parameter + "“ versiją. Jei norite įdiegti šią versiją, pirma išdiekite dabar naudojamą versiją.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Jau diegiamas kitas „" + parameter + "“.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "lv". With parameter "Setup", AnotherInstanceRun gives "Šobrīd
        /// jau notiek citas Setup instalēšanas apstrāde."
        /// </summary>
        private static string GetLVWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Atvainojiet! Šī operētājsistēma netiek atbalstīta.";
                case ErrorMessages.NotSupportedDevice:
                    return "Atvainojiet! Šis dators netiek atbalstīts.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Vispirms instalējiet Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Jums jau ir instalēta jaunākā " + parameter + " versija. Ja vēlaties instalēt šo versiju, vispirms atinstalējiet esošo versiju.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Šobrīd jau notiek citas " + parameter + " instalēšanas apstrāde.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Reached only through the case label "nb". No other label maps here, so a UI culture
        /// whose parent is named "nn" gets the English text instead.
        /// </summary>
        private static string GetNOWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Beklager! Dette operativsystemet støttes ikke.";
                case ErrorMessages.NotSupportedDevice:
                    return "Beklager! Denne datamaskinen støttes ikke.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Installer Microsoft .NET framework 4.0 først.";
                case ErrorMessages.NewVersionExists:
                    return "Du har allerede en nyere versjon av " + parameter + " installert. Hvis du ønsker å installere denne versjonen, må du avinstallere den eksisterende versjonen først.";
                case ErrorMessages.AnotherInstanceRun:
                    return "En annen installasjon av " + parameter + " er allerede under behandling.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "nl", the first case the dispatcher lists. The order of cases
        /// has no effect on the result because every label is distinct.
        /// </summary>
        private static string GetNLWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Sorry! Dit bedieningssysteem wordt niet ondersteund.";
                case ErrorMessages.NotSupportedDevice:
                    return "Sorry! Deze computer wordt niet ondersteund.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Installeer eerst Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Er is al een nieuwere versie van " + parameter + " geïnstalleerd. Als u deze versie wilt installeren, moet u eerst de bestaande versie verwijderen.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Er wordt al een andere installatie van " + parameter + " verwerkt.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "pl". With parameter "Setup", NewVersionExists opens "Została
        /// już zainstalowana nowsza wersja Setup." before the fixed uninstall sentence.
        /// </summary>
        private static string GetPLWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Przepraszamy! Ten system operacyjny nie jest obsługiwany.";
                case ErrorMessages.NotSupportedDevice:
                    return "Przepraszamy! Ten komputer nie jest obsługiwany.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Zainstaluj najpierw Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Została już zainstalowana nowsza wersja " + parameter + ". Aby zainstalować tę wersję należy najpierw odinstalować istniejącą wersję.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Przetwarzana jest już inna wersja " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "pt", so any UI culture whose parent is "pt" gets this one text;
        /// regional variants are not told apart.
        /// </summary>
        private static string GetPTWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Lamentamos! Este sistema operativo não é suportado.";
                case ErrorMessages.NotSupportedDevice:
                    return "Lamentamos! Este computador não é suportado.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Instale primeiro o Microsoft .NET Framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Já existe uma versão mais recente do " + parameter + " instalada. Se deseja instalar esta versão, desinstale primeiro a versão existente.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Já está em curso outra instalação do " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "ro". With parameter "Setup", AnotherInstanceRun gives "O altă
        /// instalare a Setup rulează deja."
        /// </summary>
        private static string GetROWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Ne pare rãu! Acest sistem de operare nu este acceptat.";
                case ErrorMessages.NotSupportedDevice:
                    return "Ne pare rãu! Acest computer nu este acceptat.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Instalați Microsoft .NET framework 4.0 mai întâi.";
                case ErrorMessages.NewVersionExists:
                    return "Aveți deja o versiune mai nouă de " + parameter + " instalată. Dacă vreți să instalați această versiune, dezinstalați versiunea existentă întâi.";
                case ErrorMessages.AnotherInstanceRun:
                    return "O altă instalare a " + parameter + " rulează deja.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "ru". Its two "not supported" messages are single sentences with
        /// no opening apology, unlike most of the other languages here.
        /// </summary>
        private static string GetRUWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Операционная система не поддерживается.";
                case ErrorMessages.NotSupportedDevice:
                    return "Компьютер не поддерживается.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Сначала установите Microsoft .NET Framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "У вас уже установлена более поздняя версия " + parameter + ". Чтобы установить данную версию, сначала удалите существующую версию.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Уже выполняется другой процесс установки " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "sk". The word "aplikácie" precedes parameter in both
        /// parameterised messages, so "Setup" gives "...novšiu verziu aplikácie Setup...".
        /// </summary>
        private static string GetSKWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Ľutujeme. Tento operačný systém nie je podporovaný.";
                case ErrorMessages.NotSupportedDevice:
                    return "Ľutujeme. Tento počítač nie je podporovaný.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Najprv nainštalujte Microsoft .NET Framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Máte už nainštalovanú novšiu verziu aplikácie " + parameter + ". Ak chcete nainštalovať túto verziu, prosím, odinštalujte najprv existujúcu verziu.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Práve prebieha iná inštalácia aplikácie " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "sl". The word "orodja" precedes parameter in both parameterised
        /// messages, so "Setup" gives "...novejšo različico orodja Setup...".
        /// </summary>
        private static string GetSLWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Oprostite! Ta operacijski sistem ni podprt.";
                case ErrorMessages.NotSupportedDevice:
                    return "Oprostite! Ta računalnik ni podprt.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Naprej namestite Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Nameščeno imate že novejšo različico orodja " + parameter + ". Če želite namestiti to različico, naprej odstranite obstoječo različico.";
                case ErrorMessages.AnotherInstanceRun:
                    return "V teku je že obdelava druge namestitve orodja " + parameter + ".";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "sv". With parameter "Setup", AnotherInstanceRun gives "En annan
        /// installation av Setup behandlas redan."
        /// </summary>
        private static string GetSVWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Beklagar! Detta operativsystem stöds inte.";
                case ErrorMessages.NotSupportedDevice:
                    return "Beklagar! Denna dator stöds inte.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Installera först Microsoft .NET framework 4.0.";
                case ErrorMessages.NewVersionExists:
                    return "Du har redan en nyare version av " + parameter + " installerad. Om du vill installera denna version, avinstallera först den befintliga versionen.";
                case ErrorMessages.AnotherInstanceRun:
                    return "En annan installation av " + parameter + " behandlas redan.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Text for parent culture "tr". NewVersionExists opens with parameter followed directly by
        /// the suffix "'ın", so "Setup" gives "Setup'ın daha yeni bir sürümünü..." and an empty
        /// parameter leaves the text starting with "'ın".
        /// </summary>
        private static string GetTRWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "Üzgünüm! Bu işletim sistemi desteklenmiyor.";
                case ErrorMessages.NotSupportedDevice:
                    return "Üzgünüm! Bu bilgisayar desteklenmiyor.";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "Lütfen önce Microsoft .NET framework 4.0'i yükleyin.";
                case ErrorMessages.NewVersionExists:
                    return parameter + "'ın daha yeni bir sürümünü zaten yüklemişsiniz. Bu sürümü yüklemek istiyorsanız, lütfen önce mevcut sürümü  kaldırın.";
                case ErrorMessages.AnotherInstanceRun:
                    return "Başka bir " + parameter + " yüklemesi zaten devam ediyor.";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Reached through the case label "zh-chs". The literals use full-width punctuation, and
        /// AnotherInstanceRun opens with parameter followed by " 的", so an empty parameter leaves
        /// that message starting with a space.
        /// </summary>
        private static string GetSCWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "对不起！ 不支持此操作系统。";
                case ErrorMessages.NotSupportedDevice:
                    return "对不起！ 不支持此计算机。";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "请先安装 Microsoft .NET framework 4.0。";
                case ErrorMessages.NewVersionExists:
                    return "您已安装了更新版本的 " + parameter + "。如要安装此版本，请先卸载现有版本。";
                case ErrorMessages.AnotherInstanceRun:
                    return parameter + " 的另一个安装已经在处理中。";
                default:
                    return "Not Defined";
            }
        }

        /// <summary>
        /// Reached through the case label "zh-cht". parameter is surrounded by spaces in both
        /// parameterised messages, so "Setup" gives "另一個 Setup 安裝作業正在處理中。" in AnotherInstanceRun.
        /// </summary>
        private static string GetTCWording(ErrorMessages msg, string parameter)
        {
            switch (msg)
            {
                case ErrorMessages.NotSupportedOS:
                    return "抱歉！ 不支援此作業系統。";
                case ErrorMessages.NotSupportedDevice:
                    return "抱歉！ 不支援此電腦。";
                case ErrorMessages.DotNetFrameworkRequired:
                    return "請先安裝 Microsoft .NET Framework 4.0。";
                case ErrorMessages.NewVersionExists:
                    return "您已安裝更新版的 " + parameter + "。若要安裝此版本，請先解除安裝現有的版本。";
                case ErrorMessages.AnotherInstanceRun:
                    return "另一個 " + parameter + " 安裝作業正在處理中。";
                default:
                    return "Not Defined";
            }
        }
    }
}
