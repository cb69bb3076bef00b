/*
 * Picks one message language from the current UI culture and loads the bootstrapper's localized
 * texts for it into a static dictionary that GetMessage reads. The static constructor runs once
 * and calls InitMUIWording. That method asks GetLanguage for a language value, which GetLanguage
 * finds by substring tests on the culture name, and then calls the matching Init*_Wording method.
 * Each of those methods adds the same three message keys and splices Def.AppProductName into two
 * of the texts. Nothing in this class reloads the texts, so a later culture change does not alter
 * what GetMessage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace AldeNex
{
    /// <summary>
    /// Members count up from en = 0 in declaration order, so sc is 9, tc is 10 and uk is 29. The
    /// names are this code's own codes: sc, tc and kr are reached through zh and region tests in
    /// GetLanguage rather than through culture names of their own.
    /// </summary>
    public enum language
    {
        en = 0,
        nl,
        fr,
        de,
        it,
        ja,
        pt,
        es,
        sv,

        sc,		// chs
        tc,		// cht

        cs,		// czech
        da,		// danish
        fi,		// finnish
        el,		// greek
        hu,		// hungarian
        no,		// norsk
        pl,		// polish
        ru,		// russian
        tr,		// turkish

        bg,			// bulgarian
        hr,			// croatian
        et,			// estonian
        lv,			// latvian
        lt,			// lithuanian
        ro,			// romanian
        sk,			// slovak
        sl,			// slovenian

        kr,		// korean
        uk			// ukrainian

    }

    class MUIHandler
    {
        /// <summary>
        /// After type initialization this holds exactly one text per message key. It is filled by a
        /// single Init*_Wording call and is only read after that.
        /// </summary>
        private static Dictionary<BootStrapperMessage, string> dicMsg;
        /// <summary>
        /// GetLanguage sets this to the culture it inspected.
        /// </summary>
        static CultureInfo culture;

        /// <summary>
        /// Runs once, before MUIHandler is first used. The dictionary has to exist before
        /// InitMUIWording adds to it; swapping these two lines would throw NullReferenceException.
        /// If anything here throws, the type becomes unusable and every later use raises
        /// TypeInitializationException.
        /// </summary>
        static MUIHandler()
        {
            dicMsg = new Dictionary<BootStrapperMessage, string>();
            InitMUIWording();
        }

        /// <summary>
        /// Lower-cases the UI culture name and tests it with Contains against each code in turn,
        /// returning the first hit, so the order of the tests decides the result. A test can match
        /// anywhere in the name, including the region part. A name that matches nothing, including
        /// the empty invariant-culture name, yields en. For example, fr-fr fails the nl test and
        /// passes the fr test.
        /// </summary>
        protected static language GetLanguage()
        {
            culture = CultureInfo.CurrentUICulture;
            string name = culture.Name.ToLower();

            if( name.Contains("nl") )
            {
                // Any new test placed above an existing one can capture names that used to reach
                // the later branch.
                return language.nl;
            }
            else if (name.Contains("fr"))
            {
                return language.fr;
            }
            else if (name.Contains("de"))
            {
                return language.de;
            }
            else if (name.Contains("it"))
            {
                return language.it;
            }
            else if (name.Contains("ja"))
            {
                // For example, ja-jp contains none of the earlier codes and ends here.
                return language.ja;
            }
            else if (name.Contains("pt"))
            {
                // For example, pt-br fails the nl, fr, de, it and ja tests and ends here.
                return language.pt;
            }
            else if (name.Contains("es"))
            {
                return language.es;
            }
            else if (name.Contains("sv"))
            {
                return language.sv;
            }
            else if (name.Contains("zh-tw") || name.Contains("zh-hk") || name.Contains("zh-mo") || name.Contains("zh-cht"))
            {
                // This branch handles zh-tw, zh-hk, zh-mo and zh-cht names; for example, zh-tw
                // contains none of the eight two-letter codes tested above.
                return language.tc;
            }
            else if (name.Contains("zh-chs") || name.Contains("zh-cn"))
            {
                // Only names containing zh-chs or zh-cn reach this branch; for example, zh-cn.
                return language.sc;
            }
            else if (name.Contains("cs"))
            {
                return language.cs;
            }
            else if (name.Contains("da"))
            {
                return language.da;
            }
            else if (name.Contains("fi") && !name.Contains("fil"))
            {
                // The fil exclusion keeps a name such as fil-ph from being read as fi. That name
                // matches no later test either, so it falls through to en.
                return language.fi;
            }
            else if (name.Contains("el"))
            {
                return language.el;
            }
            else if (name.Contains("hu"))
            {
                return language.hu;
            }
            else if (name.Contains("no"))
            {
                // Reached through the region part as well; for example, nb-no contains no earlier
                // code and ends here.
                return language.no;
            }
            else if (name.Contains("pl"))
            {
                return language.pl;
            }
            else if (name.Contains("ru"))
            {
                return language.ru;
            }
            else if (name.Contains("tr"))
            {
                return language.tr;
            }
            else if (name.Contains("bg"))
            {
                return language.bg;
            }
            else if (name.Contains("hr"))
            {
                return language.hr;
            }
            else if (name.Contains("et"))
            {
                return language.et;
            }
            else if (name.Contains("lv"))
            {
                return language.lv;
            }
            else if (name.Contains("lt"))
            {
                return language.lt;
            }
            else if (name.Contains("ro"))
            {
                return language.ro;
            }
            else if (name.Contains("sk"))
            {
                return language.sk;
            }
            else if (name.Contains("sl"))
            {
                return language.sl;
            }
            else if (name.Contains("kr"))
            {
                // This value is found only through a kr region part, as in ko-kr, because the ko
                // code itself is never tested.
                return language.kr;
            }
            else if (name.Contains("uk"))
            {
                // For example, uk-ua contains none of the earlier codes and ends here.
                return language.uk;
            }

            else    // default
            {
                // Any name without a tested code ends here, for example en-us or the empty
                // invariant name.
                return language.en;
            }
        }

        /// <summary>
        /// Detects the language once and fills the dictionary with that language's texts, so the
        /// dictionary holds only one language. A second call would make Dictionary.Add throw
        /// ArgumentException for keys that are already present.
        /// </summary>
        protected static void InitMUIWording()
        {
            language wording = MUIHandler.GetLanguage();

            switch (wording)
            {
                case language.nl:
                    {
                        InitNL_Wording();
                    }
                    break;
                case language.fr:
                    {
                        InitFR_Wording();
                    }
                    break;
                case language.de:
                    {
                        InitDE_Wording();
                    }
                    break;
                case language.it:
                    {
                        InitIT_Wording();
                    }
                    break;
                case language.ja:
                    {
                        InitJA_Wording();
                    }
                    break;
                case language.pt:
                    {
                        InitPT_Wording();
                    }
                    break;
                case language.es:
                    {
                        InitES_Wording();
                    }
                    break;
                case language.sv:
                    {
                        InitSV_Wording();
                    }
                    break;
                case language.sc:
                    {
                        InitSC_Wording();
                    }
                    break;
                case language.tc:
                    {
                        InitTC_Wording();
                    }
                    break;
                case language.cs:
                    {
                        InitCS_Wording();
                    }
                    break;
                case language.da:
                    {
                        InitDA_Wording();
                    }
                    break;
                case language.fi:
                    {
                        InitFI_Wording();
                    }
                    break;
                case language.el:
                    {
                        InitEL_Wording();
                    }
                    break;
                case language.hu:
                    {
                        InitHU_Wording();
                    }
                    break;
                case language.no:
                    {
                        InitNO_Wording();
                    }
                    break;
                case language.pl:
                    {
                        InitPL_Wording();
                    }
                    break;
                case language.ru:
                    {
                        InitRU_Wording();
                    }
                    break;
                case language.tr:
                    {
                        InitTR_Wording();
                    }
                    break;
                case language.bg:
                    {
                        InitBG_Wording();
                    }
                    break;
                case language.hr:
                    {
                        InitHR_Wording();
                    }
                    break;
                case language.et:
                    {
                        InitET_Wording();
                    }
                    break;
                case language.lv:
                    {
                        InitLV_Wording();
                    }
                    break;
                case language.lt:
                    {
                        InitLT_Wording();
                    }
                    break;
                case language.ro:
                    {
                        InitRO_Wording();
                    }
                    break;
                case language.sk:
                    {
                        InitSK_Wording();
                    }
                    break;
                case language.sl:
                    {
                        InitSL_Wording();
                    }
                    break;
                case language.kr:
                    {
                        InitKR_Wording();
                    }
                    break;
                case language.uk:
                    {
                        InitUK_Wording();
                    }
                    break;
                // Catches en and any language value that has no case of its own, which makes
                // English the fallback.
                default: // case language.en:
                    {
                        InitEN_Wording();
                    }
                    break;
            }
        }

        /// <summary>
        /// Texts for en and for every unmatched culture. Each Init method adds the same three keys,
        /// so GetMessage finds all three whatever language was chosen. With the current Def value,
        /// the first text reads "Another installation of Care Center is already processing."
        /// </summary>
        protected static void InitEN_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Another installation of " + Def.AppProductName + " is already processing.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Sorry! This computer is not supported.");
            // The two literals join into one message; the space after "installed." keeps the two
            // sentences apart.
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "You already have a newer version of " + Def.AppProductName + " installed. " +
                       "If you want to install this version, please uninstall the newer version first.");
        }

        /// <summary>
        /// Texts for language.nl; Def.AppProductName is inserted into the first and third texts.
        /// </summary>
        protected static void InitNL_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Er wordt al een andere installatie van " + Def.AppProductName + " verwerkt.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Deze computer wordt niet ondersteund");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled,
                       "Er is al een nieuwere versie van " + Def.AppProductName + " geïnstalleerd. " +
                       "Als u deze versie wilt installeren, moet u eerst de bestaande versie verwijderen.");
        }

        /// <summary>
        /// Texts for language.fr; the product name sits in the middle of the first and third texts.
        /// </summary>
        protected static void InitFR_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Une autre installation de " + Def.AppProductName + " est en cours.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Cet ordinateur n'est pas pris en charge.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled,
                       "Vous disposez déjà de la version récente de " + Def.AppProductName + " installée. " +
                       "Si vous voulez installer cette version, veuillez commencer par désinstaller la version existante.");
        }

        /// <summary>
        /// Texts for language.de; each text is a single Add call, and the last one is split over
        /// two literals.
        /// </summary>
        protected static void InitDE_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Eine weitere Installation von " + Def.AppProductName + " wird bereits ausgeführt.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Dieser Computer wird nicht unterstützt.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled,
                       "Eine aktuellere Version von " + Def.AppProductName + " ist bereits installiert. " +
                       "Sofern Sie diese Version installieren möchten, deinstallieren Sie bitte zunächst die bereits vorhandene Version.");
        }

        /// <summary>
        /// Texts for language.it; the third text places a period right after the product name
        /// before its second sentence.
        /// </summary>
        protected static void InitIT_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Un'altra installazione di " + Def.AppProductName + " è già in corso.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Computer non supportato.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Si è già installata una versione recente di " + Def.AppProductName + ". " +
                       "Prima di installare questa versione, disinstallare la versione esistente.");
        }

        /// <summary>
        /// Texts for language.ja; the product name opens both the first and the third text.
        /// </summary>
        protected static void InitJA_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, Def.AppProductName + "の別のバージョンがすでに処理されてます。");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "このコンピュータはサポートされません。");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, Def.AppProductName + "の新しいバージョンをすでにインストールしています。" +
                       "このバージョンをインストールする場合、まず既存のバージョンをアンインストールしてください。");
        }

        /// <summary>
        /// Texts for language.pt; the product name is inserted into the first and third texts.
        /// </summary>
        protected static void InitPT_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Já está em curso outra instalação do " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Este computador não é suportado.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Já existe uma versão mais recente do " + Def.AppProductName + " instalada. " +
                       "Se deseja instalar esta versão, desinstale primeiro a versão existente.");
        }

        /// <summary>
        /// Texts for language.es; in the third text the separating space begins the second literal
        /// rather than ending the first.
        /// </summary>
        protected static void InitES_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Ya hay otra instalación de " + Def.AppProductName + " en curso.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Este equipo no se admite.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Ya tiene una versión más reciente de " + Def.AppProductName + " instalada." +
                       " Si desea instalar esta versión, desinstale previamente la versión existente.");
        }

        /// <summary>
        /// Texts for language.sv; the product name is inserted into the first and third texts.
        /// </summary>
        protected static void InitSV_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "En annan installation av " + Def.AppProductName + " behandlas redan.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Denna dator stöds inte.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Du har redan en nyare version av " + Def.AppProductName + " installerad. " +
                       "Om du vill installera denna version, avinstallera först den befintliga versionen.");
        }

        // Simplified Chinese
        protected static void InitSC_Wording()
        {
            // Texts for language.sc; the product name opens the first text, and the sentences of
            // the third text are joined with no space between them.
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, Def.AppProductName + " 的另一个安装已经在处理中。");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "不支持此计算机。");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "您已安装了更新版本的 " + Def.AppProductName + "。" + 
                       "如要安装此版本，请先卸载现有版本。");
        }

        // Traditional Chinese
        protected static void InitTC_Wording()
        {
            // Texts for language.tc; the product name is set off by spaces inside both texts that
            // use it.
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "另一個 " + Def.AppProductName + " 安裝作業正在處理中。");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "不支援此電腦。");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "您已安裝更新版的 " + Def.AppProductName + "。" +
                       "若要安裝此版本，請先解除安裝現有的版本。");
        }

        /// <summary>
        /// Texts for language.cs; the product name is followed directly by the sentence period.
        /// </summary>
        protected static void InitCS_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Již probíhá zpracování jiné instalace " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Tento počítač není podporován.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Již máte instalovánu novější verzi " + Def.AppProductName + ". " +
                       "Pokud chcete instalovat tuto verzi, nejprve odinstalujte stávající verzi.");
        }

        /// <summary>
        /// Texts for language.da; the product name is inserted into the first and third texts.
        /// </summary>
        protected static void InitDA_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Der er allerede en anden installation af " + Def.AppProductName + " i gang.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Denne computer understøttes ikke.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Du har allerede en nyere version af " + Def.AppProductName + " installeret. " +
                       "Hvis du vil installere denne version, skal du først afinstallere den eksisternede version.");
        }

        /// <summary>
        /// Texts for language.fi; the product name opens the first text and is followed by a case
        /// suffix.
        /// </summary>
        protected static void InitFI_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, Def.AppProductName + " in toinen asennus on jo käynnissä.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Tämä tietokone ei ole tuettu.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Sinulla on uudempi " + Def.AppProductName + " -versio asennettuna. " +
                       "Jos haluat asentaa tämän version, poista ensin aiemman version asennus.");
        }

        /// <summary>
        /// Texts for language.el; the product name is inserted into the first and third texts.
        /// </summary>
        protected static void InitEL_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Εκτελείται ήδη μια άλλη εγκατάσταση του " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Αυτός ο υπολογιστής δεν υποστηρίζεται.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Είναι ήδη εγκατεστημένη μία νεώτερη έκδοση του " + Def.AppProductName + ". " +
                       "Εάν θέλετε να εγκαταστήσετε αυτή την έκδοση, απεγκαταστήστε πρώτα την υφιστάμενη έκδοση.");
        }

        /// <summary>
        /// Texts for language.hu; the product name follows a leading article in both texts that use
        /// it.
        /// </summary>
        protected static void InitHU_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Az " + Def.AppProductName + " másik telepített példánya már fut.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Ez a számítógép nem támogatott.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "A számítógépén az " + Def.AppProductName + " újabb verziója található. " +
                       "Ha ezt a verziót kívánja telepíteni, előbb törölje a meglévő verziót.");
        }

        /// <summary>
        /// Texts for language.no; the product name is inserted into the first and third texts.
        /// </summary>
        protected static void InitNO_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "En annen installasjon av " + Def.AppProductName + " er allerede under behandling.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Denne datamaskinen støttes ikke.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Du har allerede en nyere versjon av " + Def.AppProductName + " installert. " +
                       "Hvis du ønsker å installere denne versjonen, må du avinstallere den eksisterende versjonen først.");
        }

        /// <summary>
        /// Texts for language.pl; the product name ends the first sentence of both texts that use
        /// it.
        /// </summary>
        protected static void InitPL_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Przetwarzana jest już inna wersja " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Ten komputer nie jest obsługiwany.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Została już zainstalowana nowsza wersja " + Def.AppProductName + ". " +
                       "Aby zainstalować tę wersję należy najpierw odinstalować istniejącą wersję.");
        }

        /// <summary>
        /// Texts for language.ru; the product name ends the first sentence of both texts that use
        /// it.
        /// </summary>
        protected static void InitRU_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Уже выполняется другой процесс установки " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Данный компьютер не поддерживается.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "У вас уже установлена более поздняя версия " + Def.AppProductName + ". " +
                       "Чтобы установить данную версию, сначала удалите существующую версию.");
        }

        /// <summary>
        /// Texts for language.tr; a suffix joined by an apostrophe follows the product name in the
        /// third text.
        /// </summary>
        protected static void InitTR_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Başka bir " + Def.AppProductName + " yüklemesi zaten devam ediyor.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Bu bilgisayar desteklenmiyor.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, Def.AppProductName + "'ın daha yeni bir sürümünü zaten yüklemişsiniz. Bu sürümü yüklemek " +
                       "istiyorsanız, lütfen önce mevcut sürümü  kaldırın.");
        }

        /// <summary>
        /// Texts for language.bg; in the third text, the second sentence is joined straight after
        /// the product name with only a space.
        /// </summary>
        protected static void InitBG_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Включена е друга иснталация на " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Този компютър не се поддържа.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Вече имате инсталирана по-нова версия на " + Def.AppProductName +
                       " Ако искате да инсталирате тази версия, първо трябва да деинсталирате съществуващата.");
        }

        /// <summary>
        /// Texts for language.hr; the product name follows the same noun in both texts that use it.
        /// </summary>
        protected static void InitHR_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "U tijeku je druga instalacija programa " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Računalo nije podržano.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Već imate instaliranu noviju verziju programa " + Def.AppProductName + ". " +
                       "Ako želite instalirati ovu verziju, najprije deinstalirajte postojeću.");
        }

        /// <summary>
        /// Texts for language.et; as in language.tr, a suffix joined by an apostrophe follows the
        /// product name.
        /// </summary>
        protected static void InitET_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, Def.AppProductName + "'i teine installimine on juba käimas.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Seda arvutit ei toetata.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Teil juba on " + Def.AppProductName + "'i uuem versioon installitud. Kui tahate " +
                       "installida selle versiooni, siis desinstallige esmalt praegune versioon.");
        }

        /// <summary>
        /// Texts for language.lv; the product name sits inside the first and third texts.
        /// </summary>
        protected static void InitLV_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Šobrīd jau notiek citas " + Def.AppProductName + " instalēšanas apstrāde.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Šis dators netiek atbalstīts.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Jums jau ir instalēta jaunākā " + Def.AppProductName + " versija. Ja vēlaties " +
                       "instalēt šo versiju, vispirms atinstalējiet esošo versiju.");
        }

        /// <summary>
        /// Texts for language.lt; the product name is wrapped in low-high quotation marks in both
        /// texts that use it.
        /// </summary>
        protected static void InitLT_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Jau diegiamas kitas „" + Def.AppProductName + "“.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Šis kompiuteris nepalaikomas.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Jūs jau turite įdiegtą naujesnę „" + Def.AppProductName + "“ versiją. Jei norite " +
                       "įdiegti šią versiją, pirma išdiekite dabar naudojamą versiją.");
        }

        /// <summary>
        /// Texts for language.ro; the product name is inserted into the first and third texts.
        /// </summary>
        protected static void InitRO_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "O altă instalare a " + Def.AppProductName + " rulează deja.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Computerul nu este suportat.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Aveți deja o versiune mai nouă de " + Def.AppProductName + " instalată. " +
                       "Dacă vreți să instalați această versiune, dezinstalați versiunea existentă întâi.");
        }

        /// <summary>
        /// Texts for language.sk; the product name follows the same noun in both texts that use it.
        /// </summary>
        protected static void InitSK_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Práve prebieha iná inštalácia aplikácie " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Tento počítač nie je podporovaný.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Máte už nainštalovanú novšiu verziu aplikácie " + Def.AppProductName + ". " +
                       "Ak chcete nainštalovať túto verziu, prosím, odinštalujte najprv existujúcu verziu.");
        }

        /// <summary>
        /// Texts for language.sl; the product name follows the same noun in both texts that use it.
        /// </summary>
        protected static void InitSL_Wording()
        {
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "V teku je že obdelava druge namestitve orodja " + Def.AppProductName + ".");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Ta računalnik ni podprt.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "Nameščeno imate že novejšo različico orodja " + Def.AppProductName + ". " +
                       "Če želite namestiti to različico, naprej odstranite obstoječo različico.");
        }

        protected static void InitKR_Wording()
        {
            // Texts for language.kr; the second text ends with a trailing space inside its
            // literal.
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "다른 " + Def.AppProductName + "의 설치가 이미 진행 중입니다.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "이 컴퓨터는 지원되지 않습니다. ");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "새 버전의 " + Def.AppProductName + "가 이미 설치되었습니다. " +
                        "이 버전을 설치하려면, 먼저 기존의 버전을 설치 제거하십시오.");
        }

        protected static void InitUK_Wording()
        {
            // Texts for language.uk; the product name is inserted into the first and third texts.
            dicMsg.Add(BootStrapperMessage.AnotherInstanceRun, "Інше встановлення " + Def.AppProductName + " вже обробляється.");
            dicMsg.Add(BootStrapperMessage.NotSupportDevice, "Вибачте! Цей комп’ютер не підтримується.");
            dicMsg.Add(BootStrapperMessage.NewVersionInstalled, "У вас вже встановлено новішу версію " + Def.AppProductName + ". " +
                       "Якщо ви хочете встановити цю версію, спершу видаліть новішу версію.");
        }

        /// <summary>
        /// Returns the stored text for msg, or String.Empty when msg is a number that names no
        /// BootStrapperMessage member, such as a cast integer. A defined member that no Init method
        /// added would make the indexer throw KeyNotFoundException.
        /// </summary>
        public static string GetMessage(BootStrapperMessage msg)
        {
            if (false == Enum.IsDefined(typeof(BootStrapperMessage), msg))
            {
                return String.Empty;
            }

            return dicMsg[msg];
        }
    }
}
