using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

/// <summary>
/// Central catalogue of tag strings sent to the audience tracker, plus helpers that pick the
/// tracker host, site id and device level for the running build. Tags containing {n} are
/// string.Format templates. Tags starting with TYPE_CLIENT_PLACEHOLDER must go through
/// SetClientType before sending.
/// </summary>
public static class ATInternetTags
{
    #region PLACEHOLDERS

    /// <summary>
    /// Placeholder pour le niveau de classification 1 du client.
    /// </summary>
    public static readonly string TYPE_CLIENT_PLACEHOLDER = "|TYPE_CLIENT|";

    #endregion

    /// <summary>
    /// Fixed tracker name, the same for every environment and platform.
    /// </summary>
    public static readonly string TRACKER_NAME = "galrivoTracker";

    /// <summary>
    /// Indique s'il faut utiliser le tracking sécurisé (https).
    /// </summary>
    public static readonly bool SECURE = true;

    /// <summary>
    /// Host for the non-secure tracker. Only the PRD environment gets the production host; every
    /// other environment value falls to the test host.
    /// </summary>
    public static string GetSubDomain()
    {
        // Resolved from the running app's MAUI service provider on each call. The null-forgiving
        // operators mean this throws NullReferenceException if it is called before the app handler
        // and MauiContext exist, or if IConfigurationService is not registered.
        var configurationService = App.CurrentApp
                                      .Handler!
                                      .MauiContext!
                                      .Services
                                      .GetService<IConfigurationService>();

        // An exact comparison with PRD, so any new environment value is treated as test.
        return configurationService!.Configuration.Environment == Model.Common.Environment.PRD ? "logc13" : "logc31";
    }

    /// <summary>
    /// Secure-host counterpart of GetSubDomain, with the same PRD-only rule and the same lookup
    /// precondition.
    /// </summary>
    public static string GetSecuredSubDomain()
    {
        // Same service-provider lookup as GetSubDomain, so it fails in the same way before the app
        // is attached.
        var configurationService = App.CurrentApp
                                      .Handler!
                                      .MauiContext!
                                      .Services
                                      .GetService<IConfigurationService>();

        // Only PRD maps to the first host; all other environments share the second one.
        return configurationService!.Configuration.Environment == Model.Common.Environment.PRD ? "logs13" : "logs";
    }

    /// <summary>
    /// The site id depends on both platform and environment, which gives four values in total. Keep
    /// them in pairs when one changes.
    /// </summary>
    public static string GetSiteId()
    {
        // Same lookup and same precondition as the other host helpers.
        var configurationService = App.CurrentApp
                                      .Handler!
                                      .MauiContext!
                                      .Services
                                      .GetService<IConfigurationService>();

        // Read once so both platform branches compare the same value.
        var environement = configurationService!.Configuration.Environment;
        // Only Android takes this branch. Every other platform, including iOS, falls through to
        // the second pair of ids.
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            // Android ids: production for PRD, test for anything else.
            return environement == Model.Common.Environment.PRD ? "561196" : "572823";
        }

        // Ids for every non-Android platform: production for PRD, test for anything else.
        return environement == Model.Common.Environment.PRD ? "561194" : "572821";
    }

    /// <summary>
    /// Indique le niveau de classification 2 du client :
    /// 1 pour le subsite mobile / phone
    /// 2 pour le subsite tablette
    /// </summary>
    public static int GetLevel2()
    {
        // Only DeviceIdiom.Phone gives SUBSITE_PHONE. Tablet, desktop, TV, watch and unknown
        // idioms all report SUBSITE_TABLET.
        return DeviceInfo.Idiom == DeviceIdiom.Phone ? SUBSITE_PHONE : SUBSITE_TABLET;
    }

    /// <summary>
    /// Indique le niveau de classification 3 du client
    /// </summary>
    public static readonly int SUBSITE_PHONE = 1;
    /// <summary>
    /// Returned by GetLevel2. Changing 1 or 2 changes the level reported for every hit.
    /// </summary>
    public static readonly int SUBSITE_TABLET = 2;

    /// <summary>
    /// Indique la classification 4 du client
    /// </summary>
    public static readonly int VISITOR_CATEGORY = 1;
    /// <summary>
    /// Written in place of the placeholder when no user is logged in.
    /// </summary>
    public static readonly string PUBLIC = "public";
    /// <summary>
    /// Written in place of the placeholder when a user is logged in.
    /// </summary>
    public static readonly string CLIENT = "client";

    /// <summary>
    /// Permet de remplacer le placeholder TYPE_CLIENT par la valeur attendue.
    /// </summary>
    public static string SetClientType(string tag, ISessionService session)
    {
        // Logged in means CurrentUser is non-null. A null session, or a null tag at the next line,
        // throws.
        var produit = session.CurrentUser != null ? CLIENT : PUBLIC;
        // Replaces every occurrence. A tag without the placeholder comes back unchanged, so
        // calling this on any tag is harmless. For example, with a user set, FAQ_ACCUEIL becomes
        // "client::FAQ::accueil"; with none, it becomes "public::FAQ::accueil".
        return tag.Replace(TYPE_CLIENT_PLACEHOLDER, produit);
    }

    #region ACCUEIL / LOGIN

    /// <summary>
    /// PAGE ACCUEIL / LOGIN.
    /// public::accueil
    /// Affichage de l'écran d'accueil.
    /// </summary>
    public static readonly string ACCUEIL_LOGIN_ACCUEIL = "public::accueil";

    /// <summary>
    /// PAGE ACCUEIL / LOGIN.
    /// public::login::{0}
    /// Clic sur le bouton de connexion.
    /// Affiche le mot de passe quelque soit le type d'opération choisi.
    /// Remplacer {0} par "email", "accordirect" ou "salesforce"
    /// </summary>
    public static readonly string HOME_EVENT = "public::login::{0}";

    #endregion

    #region CONNEXION / LOGIN

    /// <summary>
    /// PAGE DASHBOARD SANS OPERATION
    /// client::dashboard
    /// </summary>
    public static readonly string DASHBOARD = "client::dashboard";

    /// <summary>
    /// Fixed page name with no placeholders. It is the page counterpart of DASHBOARD_EGG_EVENT.
    /// </summary>
    public static readonly string DASHBOARD_EGG = "client::exclu-egg";

    /// <summary>
    /// PAGE DASHBOARD SANS OPERATION
    /// client::exclu-egg::{0}"
    /// </summary>
    public static readonly string DASHBOARD_EGG_EVENT = "client::exclu-egg::{0}";

    /// <summary>
    /// PAGE DASHBOARD SANS OPERATION
    /// client::aucun-produit
    /// </summary>
    public static readonly string DASHBOARD_NOPRODUCT = "client::aucun-produit";

    /// <summary>
    /// PAGE DASHBOARD SANS OPERATION
    /// client::aucun-produit::{0}
    /// </summary>
    public static readonly string DASHBOARD_NOPRODUCT_EVENT = "client::aucun-produit::{0}";

    /// <summary>
    /// PAGE CONNEXION
    /// client::dashboard::{0}
    /// </summary>
    public static readonly string DASHBOARD_EVENT = "client::dashboard::{0}";

    /// <summary>
    /// Affichage de la page erreur sur le dashboard
    /// </summary>
    public static readonly string DASHBOARD_ERROR = "client::erreur::generique";

    #endregion

    #region CONNEXION / LOGIN

    /// <summary>
    /// PAGE CONNEXION
    /// public::login-espace-client
    /// Affichage de la page de connexion suite au choix du mode de co.
    /// </summary>
    public static readonly string CONNEXION_LOGIN = "public::login-espace-client";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login-espace-client::email
    /// Clic sur le bouton de connexion, email saisi + mot de passe OK
    /// Appel EASYD verif dispo + controles OK. (enclencher l'enrolement)
    /// </summary>
    public static readonly string CONNEXION_LOGIN_EMAIL = "public::login-espace-client::email";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login-espace-client::email::{0}
    /// </summary>
    public static readonly string CONNEXION_LOGIN_EMAIL_EVENT = "public::login-espace-client::email::{0}";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login-espace-client::iad
    /// Clic sur le bouton de connexion, identifiant accord direct saisi + mot de passe OK
    /// Appel EASYD verif dispo 3X4X + controles OK
    /// </summary>
    public static readonly string CONNEXION_LOGIN_ACCORDIRECT = "public::login-espace-client::iad";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login-espace-client::iad::{0}
    /// </summary>
    public static readonly string CONNEXION_LOGIN_ACCORDIRECT_EVENT = "public::login-espace-client::iad::{0}";

    /// <summary>
    /// PAGE CONNEXION 
    /// public::login::erreur
    /// Affichage d'un code d'erreur (mot de passe incorrect, compte inconnu, etc..).
    /// </summary>
    public static readonly string CONNEXION_LOGIN_ERREUR = "public::login::erreur";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login::salesforce
    /// Indication connexion impossible salesforce down
    /// </summary>
    public static readonly string CONNEXION_LOGIN_SALESFORCE = "public::login::salesforce";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login::{0}::ko-bloque
    /// Indication connexion impossible pour raison bloquante
    /// Mot de passe expiré / le compte a été fermé / le compte a été bloqué
    /// </summary>
    public static readonly string CONNEXION_LOGIN_BLOCKED = "public::login::{0}::ko-bloque";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login::{0}::ko-bloque-debloquer
    /// Déblocage du compte si l'utilisateur a choisi “revenir à l'accueil”
    /// Remplacer {0} par "email", "accordirect" ou "salesforce"
    /// </summary>
    public static readonly string CONNEXION_LOGIN_BLOCKED_EVENT = "public::login::{0}::ko-bloque-debloquer";

    /// <summary>
    /// PAGE CONNEXION
    /// public::login::iad::ino-active
    /// Indication connexion impossible pour raison non bloquante
    /// Identifiant Accord Direct non disponible ou supprimé
    /// </summary>
    public static readonly string CONNEXION_IDENTIFIANT_NEST_UTILISABLE =
        "public::login::iad::ino-active";

    /// <summary>
    /// PATTERN :
    /// NC-client::email::envoi-email-verif
    /// REGIONALISATION :
    /// {client}
    /// </summary>
    public static readonly string CONNEXION_NOT_VERIF_ACTIV_EMAIL_SENT =
        "client::email::envoi-email-verif";

    #endregion

    /// <summary>
    /// Built from the placeholder, so it stays "|TYPE_CLIENT|::FAQ::accueil" until SetClientType
    /// runs. Sent as is, the literal marker would be recorded.
    /// </summary>
    public static readonly string FAQ_ACCUEIL = TYPE_CLIENT_PLACEHOLDER + "::FAQ::accueil";

    public static readonly string FAQ_LISTE_DES_CATÉGORIES = TYPE_CLIENT_PLACEHOLDER + "::FAQ::liste-des-categories";

    public static readonly string FAQ_LISTE_DES_QUESTIONS = TYPE_CLIENT_PLACEHOLDER + "::FAQ::liste-des-questions";

    public static readonly string FAQ_RÉPONSE = TYPE_CLIENT_PLACEHOLDER + "::FAQ::reponse";

    public static readonly string FAQ_RÉSULTAT_DE_RECHERCHE = TYPE_CLIENT_PLACEHOLDER + "::FAQ::resultat-de-recherche";


    /// <summary>
    /// Interpolation happens once at type initialisation, so the value still holds the placeholder
    /// marker and needs SetClientType.
    /// </summary>
    public static readonly string FAIRE_OPPOSITION = $"{TYPE_CLIENT_PLACEHOLDER}::opposition";
    /// <summary>
    /// Spells the marker literally rather than using TYPE_CLIENT_PLACEHOLDER. If the placeholder
    /// text changes, this and line 261 must change with it, or SetClientType will stop matching
    /// them.
    /// </summary>
    public static readonly string FAIRE_OPPOSITION_EVENT = "|TYPE_CLIENT|::opposition::{0}";
    /// <summary>
    /// Opposition form steps are always prefixed with client, with no placeholder substitution.
    /// </summary>
    public static readonly string FAIRE_OPPOSITION_PAGE_1 = "client::opposition::form-1";
    /// <summary>
    /// Takes one click name as {0}.
    /// </summary>
    public static readonly string FAIRE_OPPOSITION_PAGE_1_EVENT = "client::opposition::form-1::{0}";
    public static readonly string FAIRE_OPPOSITION_PAGE_2 = "client::opposition::form-2";
    public static readonly string FAIRE_OPPOSITION_PAGE_2_EVENT = "client::opposition::form-2::{0}";
    public static readonly string FAIRE_OPPOSITION_PAGE_3 = "client::opposition::form-3";
    public static readonly string FAIRE_OPPOSITION_PAGE_3_EVENT = "client::opposition::form-3::{0}";
    /// <summary>
    /// Final step of the opposition form. Its event below takes the click name as {0}.
    /// </summary>
    public static readonly string FAIRE_OPPOSITION_PAGE_4 = "client::opposition::form-OK";
    public static readonly string FAIRE_OPPOSITION_PAGE_4_EVENT = "client::opposition::form-OK::{0}";

    /// <summary>
    /// Needs SetClientType, like the other placeholder-prefixed tags.
    /// </summary>
    public static readonly string INFORMATIONS_LÉGALES = TYPE_CLIENT_PLACEHOLDER + "::infos-legales";
    /// <summary>
    /// Literal marker again, which must match TYPE_CLIENT_PLACEHOLDER exactly.
    /// </summary>
    public static readonly string INFORMATIONS_LÉGALES_EVENT = "|TYPE_CLIENT|::infos-legales::{0}";

    /// <summary>
    /// Placeholder-prefixed identification page. The event below adds one click name.
    /// </summary>
    public static readonly string SUIVI_DE_DOSSIER_IDENTIFICATION = TYPE_CLIENT_PLACEHOLDER + "::suivi-dossier";
    /// <summary>
    /// SetClientType and string.Format can run in either order, because the marker contains no
    /// braces.
    /// </summary>
    public static readonly string SUIVI_DE_DOSSIER_IDENTIFICATION_EVENT = TYPE_CLIENT_PLACEHOLDER + "::suivi-dossier::{0}";

    /// <summary>
    /// Needs both SetClientType and one Format argument. For example, with a user logged in and
    /// "etape" as the argument, it gives "client::suivi-dossier::etape".
    /// </summary>
    public static readonly string SUIVI_DE_DOSSIER_INFORMATION = TYPE_CLIENT_PLACEHOLDER + "::suivi-dossier::{0}";
    /// <summary>
    /// Two Format arguments. Passing fewer throws FormatException.
    /// </summary>
    public static readonly string SUIVI_DE_DOSSIER_INFORMATION_EVENT = TYPE_CLIENT_PLACEHOLDER + "::suivi-dossier::{0}::{1}";

    /**
     * PAGE CHOIX PERSONNALISATION DU CODE.
     * form-perso-code::1
     * Affichage de la dernière page de personnalisation du code, saisie et confirmation
     */
    public static readonly string PERSONNALISATION_CODE_NOUVEAUCODE = "form-perso-code::1";
    /**
     * PAGE CHOIX PERSONNALISATION DU CODE
     * form-perso-code::1::{0}
     * Néant
     * OK: ok
     * Plusieurs valeurs possibles:
     * CODE_MODIFIED_AFTER_OPP => OK  : Niveau de sécurité étape ok - Opposition :Code personnalisé :Opposition - non personnalisé
     * CODE_MODIFIED_WITHOUT_OPP => OK : Niveau de sécurité étape ok - Code personnalisé :Niveau de sécurité étape non valide :Code non personnalisé
     * OPP_FIRST => Niveau de sécurité étape non valide :Code non personnalisé :Opposition - personnalisé
     */
    public static readonly string PERSONNALISATION_CODE_NOUVEAUCODE_EVENT = "form-perso-code::1::{0}";

    /**
     * PAGE CHOIX PERSONNALISATION DU CODE
     * form-perso-code::ok
     * Confirmation de la personnalisation du code, écran ok
     * Plusieurs valeurs possibles:
     * CODE_MODIFIED_AFTER_OPP => Niveau de sécurité étape ok - Opposition :Code personnalisé :Opposition - non personnalisé
     * CODE_MODIFIED_WITHOUT_OPP => Niveau de sécurité étape ok - Code personnalisé :Niveau de sécurité étape non valide :Code non personnalisé
     * OPP_FIRST => Niveau de sécurité étape non valide :Code non personnalisé :Opposition - personnalisé
     */
    public static readonly string PERSONNALISATION_CODE_CONFIRMATION = "form-perso-code::ok";
    /// <summary>
    /// One Format argument, the click name on the confirmation screen.
    /// </summary>
    public static readonly string PERSONNALISATION_CODE_CONFIRMATION_EVENT = "form-perso-code::ok::{0}";

    /// <summary>
    /// PAGE OPERATION 
    /// public::login::{0}
    /// Popin « Activer {0} » affichée
    /// par défaut est sélectionné « oui ».
    /// Remplacer {0} par "email", "accordirect" ou "salesforce"
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_POPUP = "public::login::{0}";

    /// <summary>
    /// PAGE OPERATION
    /// public::login::{0}-touch-id::annule
    /// Clic sur « Non merci » touch id non activé
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT = "public::login::{0}-touch-id::annule";

    /// <summary>
    /// PAGE OPERATION
    /// public::login::{0}::ko
    /// Popin {0} non activé
    /// il y a un dysfonctionnement (le paramétrage n'est pas activé)
    /// ou la connexion a pris plus de 2 minutes, ou trop de tentative erronées suite à l'authentification {0} ko x 5
    /// ou l'utilisateur a choisi de quitter la page
    /// Remplacer {0} par touch ou face
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_FAILED_POPUP = "public::login::{0}::ko";

    /// <summary>
    /// PAGE OPERATION 
    /// client::login::{0}::incitation-{1}-{2}-id
    /// Clic sur le bouton « opérations » afin de procéder au {1} du {2} sans avoir eu besoin de re-préciser mot de passe ou code.
    /// Remplacer {0} par email,
    /// {1} par faceid
    /// ou touchid,
    /// {2} par accordirect ou salesforce
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID = "client::login::{0}::incitation-{1}-{2}-id";

    /// <summary>
    /// Three Format arguments, in the same order as ACTIVATION_TOUCH_ID.
    /// </summary>
    public static readonly string ACTIVATION_CHANGE_TOUCH_ID = "client::login::{0}::chgt-{1}-{2}-id";

    /// <summary>
    /// PAGE OPERATION 
    /// client::login::{0}::chgt-{1}-touch-id
    /// Envoi de l'a-link
    /// Remplacer {0} par email
    /// Remplacer {1} par picto
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_CHANGE_PRESENTATION = "client::login::{0}::chgt-{1}-touch-id";

    /// <summary>
    /// Three arguments; {2} is appended after "touch-id-ok-".
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_CHANGE_PRESENTATION_EVENT = "client::login::{0}::incitation-{1}-touch-id-ok-{2}";

    /// <summary>
    /// PAGE OPERATION 
    /// client::login::{0}::incitation-{1}-{2}-id-ok
    /// Envoi de l'a-link
    /// Remplacer {0} par email,
    /// {1} par faceid
    /// ou touchid,
    /// {2} par accordirect ou salesforce
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION = "client::login::{0}::incitation-{1}-{2}-id-ok";

    /// <summary>
    /// Four arguments, {0} through {3}. Passing fewer throws FormatException.
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION_EVENT = "client::login::{0}::incitation-{1}-{2}-id-ok-{3}";

    /// <summary>
    /// PAGE OPERATION 
    /// client::login::{0}::touch-id-co-{1}
    /// ÉCRAN DE SAISIE et affichage de l'écran « attente retour »
    /// Remplacer {0} par email,
    /// {1} par faceid
    /// ou touchid,
    /// {2} par accordirect ou salesforce
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION = "client::login::{0}::touch-id-co-{1}";

    /// <summary>
    /// Three arguments, while the page tag above takes two.
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION_EVENT = "client::login::{0}::touch-id-co-{1}-{2}";
    /// <summary>
    /// PAGE OPERATION 
    /// client::touch-id::1
    /// "Inscription au {0}
    /// Remplacer {0} par TouchID
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_PRESENTATION = "client::touch-id::1";

    /// <summary>
    /// One argument, the click name on touch-id step 1.
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_PRESENTATION_EVENT = "client::touch-id::1::{0}";

    /// <summary>
    /// One argument, the login mode.
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION = "client::login::{0}::touch-id-co-ok";

    //  Remplacer {1} par TouchID ou Face ID
    public static readonly string ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION_EVENT = "client::login::{0}::touch-id-co-ok-{1}";

    /// <summary>
    /// PAGE ACTIVATION DU TOUCH ID
    /// client::touch-id::ok
    /// OK
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_CONFIRMATION = "client::touch-id::ok";
    /// <summary>
    /// Remplacer {0} par TouchID ou Face ID
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_CONFIRMATION_EVENT = "client::touch-id::ok::{0}";

    /// <summary>
    /// Face ID counterpart of ACTIVATION_TOUCH_ID_CONFIRMATION, with no arguments.
    /// </summary>
    public static readonly string ACTIVATION_FACE_ID_CONFIRMATION = "client::face-id::ok";
    /// <summary>
    /// One argument, the click name.
    /// </summary>
    public static readonly string ACTIVATION_FACE_ID_CONFIRMATION_EVENT = "client::face-id::ok::{0}";

    /// <summary>
    /// PAGE OPERATION 
    /// public::login::{0}-{1}-id::expire
    /// Ecran Expiration {0}-TouchID, le code a été utilisé au-delà du délai de 2 minutes. {0} = email / accordirect/ salesforce, {1} = face / touch
    /// EXEMPLE :
    /// - public::login::email-touch-id::expire
    /// - public::login::email-face-id::expire
    /// - public::login::accordirect-touch-id::expire
    /// - public::login::accordirect-face-id::expire
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_EXPIRED = "public::login::{0}-{1}-id::expire";
    /// <summary>
    /// Three arguments. The first two match ACTIVATION_TOUCH_ID_EXPIRED, and {2} is appended after
    /// "expire-".
    /// </summary>
    public static readonly string ACTIVATION_TOUCH_ID_EXPIRED_EVENT = "public::login::{0}-{1}-id::expire-{2}";

    ///<summary>PAGE TOUCH ID</summary>
    /// X = not allowed, authentication process to reject by backend
    public static readonly string STRONG_AUTH_TOUCH_ID_EXPIRED = "public::login-espace-client::{0}-touch-id::expire";


    /// <summary>
    /// PAGE SAISIE CODE D'ACCCES OUBLIE.
    /// form-envoi-code::1
    /// Identification dans la rubrique code d'accès oublié .
    /// Envoi code d’accès
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_IDENTIFICATION = "form-envoi-code::1";
    /// <summary>
    /// One argument, the click name on the forgot-code identification step.
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_IDENTIFICATION_EVENT = "form-envoi-code::1::{0}";

    /// <summary>
    /// PAGE SAISIE CODE D'ACCCES OUBLIE.
    /// form-envoi-code::1::erreur
    /// Affichage d’un message d’erreur dans la rubrique code d'accès oublié
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_IDENTIFICATION_ERROR = "form-envoi-code::1::erreur";
    /// <summary>
    /// One argument, the click name on the error screen.
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_IDENTIFICATION_ERROR_EVENT = "form-envoi-code::1::erreur::{0}";

    /// <summary>
    /// PAGE MODE CODE D'ACCESS OUBLIE
    /// form-envoi-code::2
    /// Affichage page mode d'envoi du code d’accès + identification OK (Si en mode EMAIL, mais client sans mail, utiliser le tag SMS)
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_MODE = "form-envoi-code::2";
    /// <summary>
    /// One argument, the click name on the mode-choice screen.
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_MODE_EVENT = "form-envoi-code::2::{0}";

    /// <summary>
    /// PAGE CONFIRMATION
    /// form-envoi-code::OK
    /// Le code a été envoyé avec succès par SMS
    /// Ou le code a été envoyé avec succès par email
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_CONFIRMATION = "form-envoi-code::OK";
    /// <summary>
    /// One argument, the click name on the confirmation screen.
    /// </summary>
    public static readonly string FORGOT_ACCESSCODE_CONFIRMATION_EVENT = "form-envoi-code::OK::{0}";

    /// <summary>
    /// PAGE SAISIE DU MOT DE PASSE OUBLIE.
    /// form-mdp-oublie::0
    /// Identification dans la rubrique mot de passe oublié
    /// Envoi nouveau mot de passe
    /// </summary>
    public static readonly string FORGOT_PWD_IDENTIFICATION = "form-mdp-oublie::0";
    /// <summary>
    /// One argument, the click name on the forgot-password identification step.
    /// </summary>
    public static readonly string FORGOT_PWD_IDENTIFICATION_EVENT = "form-mdp-oublie::0::{0}";

    /// <summary>
    /// PAGE SAISIE DU MOT DE PASSE OUBLIE.
    /// form-mdp-oublie::0::erreur
    /// Affichage d’un message d’erreur dans la rubrique mot de passe oublié
    /// </summary>
    public static readonly string FORGOT_PWD_IDENTIFICATION_ERROR = "form-mdp-oublie::0::erreur";
    /// <summary>
    /// One argument, the click name on the error screen.
    /// </summary>
    public static readonly string FORGOT_PWD_IDENTIFICATION_ERROR_EVENT = "form-mdp-oublie::0::erreur::{0}";

    #region GESTION DE COMPTE

    /// <summary>
    /// PAGE DETAIL
    /// Ecran «  détails » /{}
    /// </summary>
    public static readonly string GESTION_COMPTE_DETAIL = "client::gestion-compte::{0}::detail{1}";
    /// <summary>
    /// {1} is glued straight onto "detail" with no separator, so it must carry its own leading dash
    /// or be empty. For example, ("prod", "-x", "retour") gives
    /// "client::gestion-compte::prod::detail-x-retour".
    /// </summary>
    public static readonly string GESTION_COMPTE_DETAIL_EVENT = "client::gestion-compte::{0}::detail{1}-{2}";

    /// <summary>
    /// PAGE DERNIERES OPERATIONS
    /// Ecran «  dernières opérations »
    /// </summary>
    public static readonly string GESTION_COMPTE_OPÉRATIONS = "client::gestion-compte::{0}::dern-ope{1}";
    /// <summary>
    /// Same three-argument shape as the detail event. An empty {1} gives "dern-ope-" followed by
    /// the click.
    /// </summary>
    public static readonly string GESTION_COMPTE_OPÉRATIONS_EVENT = "client::gestion-compte::{0}::dern-ope{1}-{2}";

    /// <summary>
    /// PAGE GESTION DE COMPTE
    /// Ecran  » économie réelle / dernier compte mensuel «
    /// </summary>
    public static readonly string GESTION_COMPTE_MENSUELS = "client::gestion-compte::{0}::erdc{1}";
    /// <summary>
    /// Same three-argument shape, built on "erdc".
    /// </summary>
    public static readonly string GESTION_COMPTE_MENSUELS_EVENT = "client::gestion-compte::{0}::erdc{1}-{2}";

    ///<summary>
    /// REGIONALISATION
    /// {client} : client ou prospect
    /// {1} = -detail
    /// {2} = -{clic}
    ///   
    /// STATUT SITE
    /// context
    ///    
    /// PAGE NAME
    /// client::gestion-compte::{client - codeproduit}::erdc-liste{1}-{2}
    ///
    /// TAG DE NAVIGATION CONSO - Filtrage sélecteur d'année
    /// DETAIL - DERNIERES OPERATIONS - ERDC
    ///
    /// USE CASE
    /// Le client peut :
    ///
    /// Afficher le dernier compte mensuel (avec sélecteur),
    /// Liste par années avec clic sur une ligne pour afficher le détail
    ///</summary>
    public static readonly string GESTION_COMPTE_LISTE_PAR_ANNÉE = "client::gestion-compte::{0}::erdc-liste{1}";
    /// <summary>
    /// Same text as the page tag above, taking two arguments.
    /// </summary>
    public static readonly string GESTION_COMPTE_LISTE_PAR_ANNÉE_EVENT = "client::gestion-compte::{0}::erdc-liste{1}";

    /// <summary>
    /// PAGE OPTIONS
    /// Ecran «  mes options »
    /// </summary>
    public static readonly string GESTION_COMPTE_OPTIONS = "client::gestion-compte::{0}::options{1}";
    /// <summary>
    /// Same three-argument shape, built on "options".
    /// </summary>
    public static readonly string GESTION_COMPTE_OPTIONS_EVENT = "client::gestion-compte::{0}::options{1}-{2}";

    /// <summary>
    /// PAGE RECAPITULATIF
    /// Ecran  » mes financements financiers «
    /// </summary>
    public static readonly string GESTION_COMPTE_FINANCEMENTS = "client::gestion-compte::{0}::financements{1}";

    /// <summary>
    /// PAGE RECAPITULATIF > Détails Détail du financement
    /// Ecran  » mes financements détails »
    /// </summary>
    public static readonly string GESTION_COMPTE_DÉTAILS_FINANCAMENT = "client::gestion-compte::{0}::financements-details{1}";

    /// <summary>
    /// PAGE DOCUMENTS
    /// Ecran «  dernier documents »
    /// </summary>
    public static readonly string GESTION_COMPTE_DOCUMENTS = "client::gestion-compte::{0}::documents{1}";
    /// <summary>
    /// Same three-argument shape, built on "documents".
    /// </summary>
    public static readonly string GESTION_COMPTE_DOCUMENTS_EVENT = "client::gestion-compte::{0}::documents{1}-{2}";

    ///<summary>
    ///PAGE ÉCHÉANCIER
    ///</summary>
    public static readonly string GESTION_COMPTE_INSTALLMENTS = "client::gestion-compte::{0}::echeancier{1}";

    ///<summary>
    ///REGIONALISATION {client} : client ou prospect
    ///{1} = -detail
    ///{2} = -{clic} 
    ///</summary> 
    public static readonly string GESTION_COMPTE_INSTALLMENTS_EVENT = "client::gestion-compte::{0}::echeancier{1}-{2}";

    /// <summary>
    /// GMP
    /// servicing::detail-compte::gmp::declarer-sinistre
    /// Click on the construction pop-in
    /// </summary>
    public static readonly string GESTION_COMPTE_SINISTRE_EVENT =
        "servicing::detail-compte::gmp::declarer-sinistre";

    #endregion

    #region FORM LYF PAY

    /// <summary>
    /// PAGE DEMANDE LYF PAY
    /// client::form-lyf-pay::presentation
    /// Page descriptive de LYF PAY
    /// </summary>
    public static readonly string LYF_PAY_PRÉSENTATION = "client::form-lyf-pay::presentation";
    /// <summary>
    /// One argument, the click name on the presentation page.
    /// </summary>
    public static readonly string LYF_PAY_PRÉSENTATION_EVENT = "client::form-lyf-pay::presentation::{0}";

    /// <summary>
    /// PAGE DEMANDE LYF PAY
    /// client::form-lyf-pay::1
    /// Etape 1 de la demande de LYF PAY
    /// </summary>
    public static readonly string LYF_PAY_ÉTAPE_1 = "client::form-lyf-pay::1";
    /// <summary>
    /// One argument for step 1.
    /// </summary>
    public static readonly string LYF_PAY_ÉTAPE_1_EVENT = "client::form-lyf-pay::1::{0}";

    /// <summary>
    /// PAGE DEMANDE LYF PAY
    /// client::form-lyf-pay::2
    /// Etape 2 de la demande de LYF PAY
    /// </summary>
    public static readonly string LYF_PAY_ÉTAPE_2 = "client::form-lyf-pay::2";
    /// <summary>
    /// One argument for step 2.
    /// </summary>
    public static readonly string LYF_PAY_ÉTAPE_2_EVENT = "client::form-lyf-pay::2::{0}";

    /// <summary>
    /// PAGE ÉTAPE DE FIN LYF PAY
    /// client::form-lyf-pay::ok
    /// Validation de la demande de modification du paiement en 3X/4X CYCLE Lyf Pay
    /// </summary>
    public static readonly string LYF_PAY_OK = "client::form-lyf-pay::ok";
    /// <summary>
    /// One argument for the success page.
    /// </summary>
    public static readonly string LYF_PAY_OK_EVENT = "client::form-lyf-pay::ok::{0}";

    /// <summary>
    /// PAGE ÉTAPE DE FIN LYF PAY
    /// client::form-lyf-pay::ko
    /// Utilisé quand la demande de modification du paiement en 3X/4X CYCLE Lyf Pay est refusée par le backoffice :
    /// - frais bancaires non remboursés sur les 12 derniers mois glissants
    /// - changement de mode de paiement réalisé dans un délai de 3 mois
    /// </summary>
    public static readonly string LYF_PAY_KO = "client::form-lyf-pay::ko";
    /// <summary>
    /// One argument for the refusal page.
    /// </summary>
    public static readonly string LYF_PAY_KO_EVENT = "client::form-lyf-pay::ko::{0}";

    #endregion

    #region FORM PASSAGE PAIEMENT DIFFERÉ

    /// <summary>
    /// PAGE DEMANDE DE PASSAGE EN PAIEMENT DIFFERÉ
    /// client::form-debit-differe::1
    /// Etape 1 de la demande de passage en paiement differé
    /// </summary>
    public static readonly string PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_1 = "client::form-debit-differe::1";
    /// <summary>
    /// One argument for step 1.
    /// </summary>
    public static readonly string PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_1_EVENT = "client::form-debit-differe::1::{0}";

    /// <summary>
    /// PAGE DEMANDE DE PASSAGE EN PAIEMENT DIFFERÉ
    /// client::form-debit-differe::2
    /// Etape 2 de la demande de passage en paiement differé
    /// </summary>
    public static readonly string PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_2 = "client::form-debit-differe::2";
    /// <summary>
    /// One argument for step 2.
    /// </summary>
    public static readonly string PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_2_EVENT = "client::form-debit-differe::2::{0}";

    /// <summary>
    /// PAGE DEMANDE DE PASSAGE EN PAIEMENT DIFFERÉ
    /// client::form-debit-differe::ok
    /// Validation de la demande de passage en paiement differé
    /// </summary>
    public static readonly string PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_OK = "client::form-debit-differe::ok";
    /// <summary>
    /// One argument for the confirmation.
    /// </summary>
    public static readonly string PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_OK_EVENT = "client::form-debit-differe::ok::{0}";

    #endregion

    #region FORM AUG WITH CO HOLDER_

    /// <summary>
    /// PAGE DEMANDE AUG AVEC CO OWNER
    /// client::form-augmentation-multi::ko
    /// KO de la demande de compte multi titulaire
    /// </summary>
    public static readonly string AUG_WITH_CO_HOLDER_PAGE_KO = "client::form-augmentation-multi::ko";
    /// <summary>
    /// Fixed click tag for closing the KO page; it needs no formatting.
    /// </summary>
    public static readonly string AUG_WITH_CO_HOLDER_PAGE_KO_FERMER = "client::form-augmentation-multi::ko::fermer";

    #endregion

    #region CASHBACK

    /// <summary>
    /// CASHBACK
    /// client::cashback
    /// liste des bons action
    /// </summary>
    public static readonly string CASHBACK_LISTE_BON_ACTIFS = "client::cashback";
    /// <summary>
    /// One argument, the click name on the cashback list.
    /// </summary>
    public static readonly string CASHBACK_LISTE_BON_ACTIFS_EVENT = "client::cashback::{0}";

    /// <summary>
    /// CASHBACK
    /// client::cashback::actif
    /// details des bons actifs
    /// </summary>
    public static readonly string CASHBACK_DETAILS_BON_ACTIF = "client::cashback::actif";

    /// <summary>
    /// CASHBACK
    /// client::cashback::conso
    /// liste des bons consommés
    /// </summary>
    public static readonly string CASHBACK_LISTE_BONS_CONSOMMES = "client::cashback::conso";

    #endregion

    #region GESTION DE COMPTE / MES OPTIONS

    ///<summary> 
    /// PAIEMENT SANS CONTACT MULTI
    /// client::gestion-compte::{0}::options-sans-contact-multi
    /// affichage de la popup de suppression du paiement sans contact multi
    /// remplacer {0} par le numéro de compte
    ///</summary>
    public static readonly string PAIEMENT_SANS_CONTACT_MULTI = "client::gestion-compte::{0}::options-sans-contact-multi";
    #endregion

    #region MODIFIER LES DONNÉES 3DS

    /// <summary>
    /// PAGE LISTE DE CARTES 3DS
    /// client::3DS::liste
    /// Liste de cartes eligibles à modifier le 3ds 
    /// </summary>
    public static readonly string _3DS_LISTE_DES_CARTES = "client::3DS::liste";
    /// <summary>
    /// One argument, the click name on the card list.
    /// </summary>
    public static readonly string _3DS_LISTE_DES_CARTES_EVENT = "client::3DS::liste::{0}";

    /// <summary>
    /// PAGE REGISTERED CARD 3DS
    /// client::form-3ds::1
    /// Registered Card.
    /// </summary>
    public static readonly string _3DS_PAGE_1 = "client::form-3ds::1";
    /// <summary>
    /// One argument per 3DS step here and in the events that follow.
    /// </summary>
    public static readonly string _3DS_PAGE_1_EVENT = "client::form-3ds::1::{0}";

    /// <summary>
    /// PAGE COORDONNÉES PERSONNELLES
    /// Coordonnées Personnelles.
    /// client::form-3ds::2
    /// </summary>
    public static readonly string _3DS_PAGE_2 = "client::form-3ds::2";
    /// <summary>
    /// One argument, the click name on step 2.
    /// </summary>
    public static readonly string _3DS_PAGE_2_EVENT = "client::form-3ds::2::{0}";

    /// <summary>
    /// PAGE VERIFICATION
    /// Vérification.
    /// client::form-3ds::3
    /// </summary>
    public static readonly string _3DS_PAGE_3 = "client::form-3ds::3";
    /// <summary>
    /// One argument, the click name on step 3.
    /// </summary>
    public static readonly string _3DS_PAGE_3_EVENT = "client::form-3ds::3::{0}";

    /// <summary>
    /// PAGE REUSSITE
    /// Reussite.
    /// client::form-3ds::ok
    /// </summary>
    public static readonly string _3DS_PAGE_OK = "client::form-3ds::ok";
    /// <summary>
    /// One argument, the click name on the success page.
    /// </summary>
    public static readonly string _3DS_PAGE_OK_EVENT = "client::form-3ds::ok::{0}";

    #region MODIFIER NUMERO TELEPHONE 3DS

    /// <summary>
    /// PAGE CONFIRMATION TELEPHONE MOBILE 3DS
    /// client::form-3ds-maj-tel::1
    /// Confirmation du numéro de téléphone mobile.
    /// Saisie du numéro de téléphone mobile.
    /// </summary>
    public static readonly string _3DS_MAJ_TÉLÉPHONE_PAGE_1 = "client::form-3ds-maj-tel::1";
    /// <summary>
    /// One argument, the click name on phone step 1.
    /// </summary>
    public static readonly string _3DS_MAJ_TÉLÉPHONE_PAGE_1_EVENT = "client::form-3ds-maj-tel::1::{0}";

    /// <summary>
    /// PAGE MODE DE VALIDATION (EMAIL OU SMS) DU TELEPHONE MOBILE 3DS
    /// client::form-3ds-maj-tel::2
    /// Choix du mode de validation : email OU SMS.
    /// </summary>
    public static readonly string _3DS_MAJ_TÉLÉPHONE_PAGE_2 = "client::form-3ds-maj-tel::2";
    /// <summary>
    /// One argument, the click name on phone step 2.
    /// </summary>
    public static readonly string _3DS_MAJ_TÉLÉPHONE_PAGE_2_EVENT = "client::form-3ds-maj-tel::2::{0}";

    /// <summary>
    /// PAGE CONFIRMATION MODIFICATION TELEPHONE MOBILE 3DS
    /// client::form-3ds-maj-tel::ok
    /// Confirmation Modification de téléphone mobile.
    /// </summary>
    public static readonly string _3DS_MAJ_TÉLÉPHONE_PAGE_OK = "client::form-3ds-maj-tel::ok";
    /// <summary>
    /// One argument, the click name on the phone confirmation.
    /// </summary>
    public static readonly string _3DS_MAJ_TÉLÉPHONE_PAGE_OK_EVENT = "client::form-3ds-maj-tel::ok::{0}";

    //Ecran de modification du numéro de mobile: Error max change OTP
    //client::form-3ds-maj-tel-change-max::ko
    public static readonly string _3DS_MAJ_TÉLÉPHONE_CHANGE_MAX_PAGE_KO = "client::form-3ds-maj-tel-change-max::ko";
    /// <summary>
    /// One argument, the click name on the max-change error page.
    /// </summary>
    public static readonly string _3DS_MAJ_TÉLÉPHONE_CHANGE_MAX_PAGE_KO_EVENT = "client::form-3ds-maj-tel-change-max::ko::{0}";
    #endregion

    #region DÉBLOCAGE 3DS

    /// <summary>
    /// PAGE CODE DÉBLOCAGE 3DS
    /// client::form-3ds-deblocage::1
    /// Envoi du code de validation
    /// </summary>
    public static readonly string _3DS_DÉBLOCAGE_PAGE_1 = "client::form-3ds-deblocage::1";
    /// <summary>
    /// One argument, the click name on unlock step 1.
    /// </summary>
    public static readonly string _3DS_DÉBLOCAGE_PAGE_1_EVENT = "client::form-3ds-deblocage::1::{0}";

    /// <summary>
    /// PAGE SAISIE CODE DÉBLOCAGE 3DS
    /// client::form-3ds-deblocage::2
    /// Saisie du code de validation
    /// </summary>
    public static readonly string _3DS_DÉBLOCAGE_PAGE_2 = "client::form-3ds-deblocage::2";
    /// <summary>
    /// One argument, the click name on unlock step 2.
    /// </summary>
    public static readonly string _3DS_DÉBLOCAGE_PAGE_2_EVENT = "client::form-3ds-deblocage::2::{0}";

    /// <summary>
    /// PAGE FIN DÉBLOCAGE 3DS
    /// client::form-3ds-deblocage::ok
    /// Confirmation Confirmation Unlock completed.
    /// </summary>
    public static readonly string  _3DS_DÉBLOCAGE_PAGE_OK = "client::form-3ds-deblocage::ok";
    /// <summary>
    /// Inside an interpolated string, {{0}} produces a literal {0}. The value is therefore still a
    /// one-argument Format template, not an already-filled tag.
    /// </summary>
    public static readonly string  _3DS_DÉBLOCAGE_PAGE_OK_EVENT = $"client::form-3ds-deblocage::OK::{{0}}";

    #endregion
    #endregion

    #region PROFIL

    /// <summary> PAGE PROFIL
    ///  client::profil::
    ///  Se connecter en tant que client au site et accéder au menu Mon profil
    ///</summary>
    public static readonly string MON_PROFIL = "client::profil";

    ///<summary>
    ///client::profil::compte-galrivo
    ///Redirection vers la page compte
    ///</summary>
    public static readonly string MON_PROFIL_REDIRECT = "client::profil::compte-galrivo";

    ///<summary>
    ///client::profil::preferences-communication
    ///Redirection vers la page préférences de communication
    ///</summary>
    public static readonly string MON_PROFIL_PREFERENCES_COMMUNICATION_EVENT = "client::profil::preferences-communication";

    ///<summary>
    ///client::profil::coordonnees-email
    ///Affichage de l'écran Afficher mes coordonnées
    ///</summary>
    public static readonly string MON_PROFIL_COORDONNÉES = "client::profil::coordonnees-{0}";
    /// <summary>
    /// A fixed string; it takes no argument, unlike the page tag above.
    /// </summary>
    public static readonly string MON_PROFIL_COORDONNÉES_EVENT = "client::profil::coordonnnees";
    /// <summary>
    /// One argument, the click name.
    /// </summary>
    public static readonly string MON_PROFIL_COORDONNÉES_GALRIVO_CREDIT_EVENT = "client::profil::coordonnees-galrivo-credit::{0}";

    ///<summary>
    ///client::profil::connexion-securite
    ///Affichage de l'écran Connexion Sécuritée
    ///</summary>
    public static readonly string MON_PROFIL_CONNEXION_SECURITE = "client::profil::connexion-securite-{0}";
    /// <summary>
    /// A fixed string, while the page tag above takes one argument.
    /// </summary>
    public static readonly string MON_PROFIL_CONNEXION_SECURITE_EVENT = "client::profil::connexion-securite";

    ///<summary>
    /// MODIF TELEPHONE STEP
    /// client::profil::{0}-tel-{1}::{2}
    ///</summary>
    public static readonly string MON_PROFIL_TEL_ETAPE = "client::{0}-tel-{1}::{2}";

    ///<summary>
    /// CONTEXT: Change mobile phone with 3DS (modal view)
    /// client::profil::305-tel-3DS::1-erreur
    ///</summary>
    public static readonly string MON_PROFIL_TEL_ETAPE1_ERREUR = "client::{0}-tel-{1}::1-erreur";

    ///<summary>
    /// CONTEXT: Change mobile phone without 3DS
    /// client::profil::301-tel-mobile::2-erreur
    ///</summary>
    public static readonly string MON_PROFIL_TEL_MOB_ETAPE2_ERREUR = "client::{0}-tel-mobile::2-{1}";

    ///<summary>
    /// CONTEXT: Validation without 2FA
    /// client::profil::301-tel-mobile::ok
    ///</summary>
    public static readonly string MON_PROFIL_TEL_MOB_SANS3DS = "client::{0}-tel-mobile::ok";


    ///<summary>
    /// CONTEXT: Mail valid without 2FA
    /// client::profil::301-tel-mobile::ok-propo-3DS
    ///</summary>
    public static readonly string MON_PROFIL_TEL_MOB_AVEC3DS = "client::{0}-tel-mobile::ok-propo-3DS";

    ///<summary>
    ///CHANGE EMAIL- CONTACT CONNU
    ///client::modif-email-contact-connu::1
    ///</summary>
    public static readonly string MON_PROFIL_MODIF_EMAIL_CONNU = "client::modif-email-contact-connu::1";
    public static readonly string MON_PROFIL_MODIF_EMAIL_CONNU_ERREUR = "client::modif-email-contact-connu::1-erreur";
    public static readonly string MON_PROFIL_MODIF_EMAIL_CONNU_OK = "client::modif-email-contact-connu::ok";

    ///<summary>
    ///MODIF CONNECT EMAIL- CONTACT INCONNU
    ///client::modif-email-contact-inconnu::1
    ///</summary>
    public static readonly string MON_PROFIL_MODIF_EMAIL_INCONNU = "client::modif-email-contact-inconnu::1";
    public static readonly string MON_PROFIL_MODIF_EMAIL_INCONNU_ERREUR = "client::modif-email-contact-inconnu::1-erreur";
    public static readonly string MON_PROFIL_MODIF_EMAIL_INCONNU_OK = "client::modif-email-contact-inconnu::ok";

    ///<summary>
    ///CHANGE EMAIL- CONNECTION
    ///client::modif-email-connexion::tps1-1
    ///</summary>
    public static readonly string MON_PROFIL_MODIF_EMAIL_CONNEXION_ETAPE1 = "client::modif-email-connexion::tps1-1";
    public static readonly string MON_PROFIL_MODIF_EMAIL_CONNEXION_ETAPE1_ERREUR = "client::modif-email-connexion::tps1-1-erreur";
    public static readonly string MON_PROFIL_MODIF_EMAIL_CONNEXION_ETAPE_OK = "client::modif-email-connexion::tps{0}-ok";

    ///<summary>
    ///MODIF ADRESSE POSTALE
    ///client::modif-adresse-postale
    ///</summary>
    public static readonly string MON_PROFIL_MODIF_ADRESSE_POSTALE = "client::modif-adresse-postale";

    ///<summary>
    ///MODIF MDP -CONNECTION
    ///client::modif-mdp-connexion::1
    ///</summary>
    public static readonly string MON_PROFIL_MODIF_MDP_CONNEXION_ETAPE1 = "client::modif-mdp-connexion::1";
    public static readonly string MON_PROFIL_MODIF_MDP_CONNEXION_ETAPE1_ERREUR = "client::modif-mdp-connexion::1-erreur";
    public static readonly string MON_PROFIL_MODIF_MDP_CONNEXION_OK = "client::modif-mdp-connexion::ok";

    ///<summary>
    ///MODIF CA-CONNECTION
    ///client::modif-code-acces::1
    ///</summary>
    public static readonly string MON_PROFIL_MODIF_CA_CONNEXION_ETAPE = "client::modif-code-acces::{0}";
    public static readonly string MON_PROFIL_MODIF_CA_CONNEXION_ETAPE2_ERREUR = "client::modif-code-acces::2-erreur";
    public static readonly string MON_PROFIL_MODIF_CA_CONNEXION_OK = "client::modif-code-acces::ok";

    ///<summary>Face ID: client::face-id::{faceid/notfaceid/deactivation/expired}
    ///client::face-id::faceid</summary>
    public static readonly string MON_PROFIL_CONNEXION_SECURITE_FACE_ID = "client::face-id::{0}";

    ///<summary>TouchID: client::touch-id::{touchid/nottouchid/deactivation/expired}
    ///client::touch-id::touchid</summary>
    public static readonly string MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID = "client::touch-id::{0}";

    /// <summary>
    /// Two arguments: {0} completes the connexion-securite segment and {1} follows "touch-id-".
    /// </summary>
    public static readonly string MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID_EVENT = "client::profil::connexion-securite-{0}::touch-id-{1}";

    ///<summary>
    ///PAGE PROFIL
    ///client::profil::{sms/email/courrier}
    ///</summary>
    public static readonly string MON_PROFIL_SERVICES_EVENT = "client::profil::services::{0}";

    ///<summary>
    ///PAGE PROFIL
    ///client::profil::securite
    ///</summary>
    public static readonly string MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING = "client::profil::securite::anti-phishing";
    /// <summary>
    /// One argument, appended after "anti-phishing-".
    /// </summary>
    public static readonly string MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING_EVENT = "client::profil::securite::anti-phishing-{0}";

    ///<summary>
    ///PAGE PROFIL
    ///client::profil::securite (mise à jour de la date)
    ///</summary>
    public static readonly string MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING_MODIFICATION = "client::profil::securite::anti-phishing-modification";
    /// <summary>
    /// One argument, appended after "anti-phishing-modification-".
    /// </summary>
    public static readonly string MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING_MODIFICATION_EVENT = "client::profil::securite::anti-phishing-modification-{0}";

    ///<summary>
    ///Abonnement aux comptes en ligne économies réelles
    ///client::abo-erdc
    ///</summary>
    public static readonly string MON_PROFIL_ABONNEMENT_ERDC = "client::abo-erdc";

    /// <summary>
    /// One argument, the block name.
    /// </summary>
    public static readonly string MON_PROFIL_PREFERENCES_COMMUNICATION_BLOCK_EVENT = "client::profil::preferences-communication::{0}";

    /// <summary>
    /// Fixed page tag for touch-id step 3.
    /// </summary>
    public static readonly string MON_PROFIL_SÉCURITÉ_ACTIVATION_TOUCH_ID_3 = "client::touch-id::3";
    #endregion

    #region RIB

    /// <summary>
    /// PAGE DEMANDE DE CHANGEMENT DE MENSUALITE
    /// client::form-chgt-mens::1
    /// Distinction du type de changement de la mensualité
    /// </summary>
    public static readonly string COMPTE_CHANGE_MENS1_TAG = "client::form-chgt-mens::1";
    /// <summary>
    /// One argument, the click name on step 1.
    /// </summary>
    public static readonly string COMPTE_CHANGE_MENS1_TAG_EVENT = "client::form-chgt-mens::1::{0}";
    
    /// <summary>
    /// PAGE DEMANDE DE CHANGEMENT DE MENSUALITE
    /// client::form-chgt-mens::2
    /// Etape 2 de la demande de changement de mensualité
    /// </summary>
    public static readonly string COMPTE_CHANGE_MENS2_TAG = "client::form-chgt-mens::2";
    /// <summary>
    /// One argument, the click name on step 2.
    /// </summary>
    public static readonly string COMPTE_CHANGE_MENS2_TAG_EVENT = "client::form-chgt-mens::2::{0}";

    /// <summary>
    /// Fixed confirmation page tag.
    /// </summary>
    public static readonly string COMPTE_CHANGE_MENSOK_TAG = "client::form-chgt-mens::ok";
    #endregion

    #region TDI

    /// <summary>
    /// The TDI step tags have no placeholders. A direction suffix below can be appended to them.
    /// </summary>
    public static readonly string TDI1_TAG =  "client::form-tdi::1";
    public static readonly string TDI2_TAG = "client::form-tdi::2";
    public static readonly string TDI3_TAG = "client::form-tdi::3";
    public static readonly string TDIOK_TAG = "client::form-tdi::OK";

    /// <summary>
    /// Begins with "::" so it can be concatenated directly. For example, TDI1_TAG + this gives
    /// "client::form-tdi::1::pcm-vir".
    /// </summary>
    public static readonly string TDI_PCM_VPLUS_SUFFIX = "::pcm-vir";
    /// <summary>
    /// Reverse-direction suffix. It uses the same concatenation rule.
    /// </summary>
    public static readonly string TDI_VPLUS_PCM_SUFFIX = "::vir-pcm";

    #endregion

    #region TCC

    /// <summary>
    /// PAGE DEMANDE DE TRANSFORMATION DE CREDIT
    /// Page de description de la transformation de crédit.
    /// public::descriptif-tcc
    /// </summary>
    public static readonly string TCCPRESENTATION_TAG = "public::descriptif-tcc";
    /// <summary>
    /// A fixed click tag. Unlike most _EVENT values here, it is not a template.
    /// </summary>
    public static readonly string TCCPRESENTATION_TAG_EVENT = "public::descriptif-tcc::demande-tcc";

    /// <summary>
    /// PAGE DEMANDE DE TRANSFORMATION DE CREDIT
    /// client::form-tcc::0
    /// Etape 0 de la demande de transformation de credit.
    /// </summary>
    public static readonly string TCC0_TAG = "client::form-tcc::0";
    /// <summary>
    /// One argument per TCC step here and in the events that follow.
    /// </summary>
    public static readonly string TCC0_TAG_EVENT = "client::form-tcc::0::{0}";

    /// <summary>
    /// PAGE DEMANDE DE TRANSFORMATION DE CREDIT
    /// client::form-tcc::1
    /// Etape 1 de la demande de transformation de credit.
    /// </summary>
    public static readonly string TCC1_TAG = "client::form-tcc::1";
    /// <summary>
    /// One argument, the click name on step 1.
    /// </summary>
    public static readonly string TCC1_TAG_EVENT = "client::form-tcc::1::{0}";

    /// <summary>
    /// PAGE DEMANDE DE TRANSFORMATION DE CREDIT
    /// client::form-tcc::2
    /// Etape 2 de la demande de transformation de credit.
    /// </summary>
    public static readonly string TCC2_TAG = "client::form-tcc::2";
    /// <summary>
    /// One argument, the click name on step 2.
    /// </summary>
    public static readonly string TCC2_TAG_EVENT = "client::form-tcc::2::{0}";

    /// <summary>
    /// PAGE DEMANDE DE TRANSFORMATION DE CREDIT
    /// client::form-tcc::ok
    /// Récapitulatif de la demande de transformation de crédit.
    /// </summary>
    public static readonly string TCCOK_TAG = "client::form-tcc::ok";
    /// <summary>
    /// One argument, the click name on the summary.
    /// </summary>
    public static readonly string TCCOK_TAG_EVENT = "client::form-tcc::ok::{0}";

    #endregion

    #region Virement+

    /// <summary>
    /// Public-side page, so it is not prefixed with client.
    /// </summary>
    public static readonly string VIREMENT_PRESENTATION_TAG = "public::form-virement::0";

    /// <summary>
    /// Fixed click tag with no argument.
    /// </summary>
    public static readonly string VIREMENT_PRESENTATION_TAG_EVENT = "public::form-virement::0::demande-virement";

    /// <summary>
    ///<para>PAGE DEMANDE DE VIREMENT</para>
    ///<para>client::form-virement::0</para>
    ///<para>Etape 0 de la demande de virement.</para>
    /// </summary>
    public static readonly string VIREMENT_DEMANDE0_TAG = "client::form-virement::0";
    /// <summary>
    /// Generic one-argument template. The RETOUR and VALIDER constants below are ready-made fixed
    /// clicks for the same page.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE0_TAG_EVENT = "client::form-virement::0::{0}";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE0_RETOUR = "client::form-virement::0::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE0_VALIDER = "client::form-virement::0::valider";

    /// <summary>
    ///<para>PAGE DEMANDE DE VIREMENT</para>
    ///<para>client::form-virement::1</para>
    ///<para>Etape 1 de la demande de virement.</para>
    ///</summary>
    public static readonly string VIREMENT_DEMANDE1_TAG = "client::form-virement::1";
    /// <summary>
    /// One argument for step 1.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE1_TAG_EVENT = "client::form-virement::1::{0}";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE1_RETOUR = "client::form-virement::1:retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE1_VALIDER = "client::form-virement::1::valider";

    /// <summary>
    /// TDI variant of step 1. Its clicks below are fixed strings.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE1_TDI_TAG = "client::form-virement::1-tdi";

    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE1_TDI_RETOUR = "client::form-virement::1-tdi::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE1_TDI_CLICKER = "client::form-virement::1-tdi::tdi";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE1_TDI_VALIDER = "client::form-virement::1-tdi::valider";

    /// <summary>
    ///<para>PAGE DEMANDE DE VIREMENT</para>
    ///<para>client::form-virement::2</para>
    ///<para>Etape 2 de la demande de virement.</para>
    /// </summary>
    public static readonly string VIREMENT_DEMANDE2_TAG = "client::form-virement::2";
    /// <summary>
    /// One argument for step 2.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE2_TAG_EVENT = "client::form-virement::2::{0}";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE2_RETOUR = "client::form-virement::2:retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDE2_VALIDER = "client::form-virement::2::valider";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// client::form-virement::ok
    /// Récapitulatif de la demande de virement.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOK_TAG = "client::form-virement::ok";

    public static readonly string VIREMENT_ACL_DEMANDEOK_TAG = "client::form-acl::ok";
    /// <summary>
    /// One argument for the summary page.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOK_TAG_EVENT = "client::form-virement::ok::{0}";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOKRETOUR_RETOUR = "client::form-virement::ok::retour";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// client::form-virement::choix-offre
    /// Popin (1, 2, 3 offres dispo)
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOFFRE_RETOUR = "client::form-virement::choix-offre::retour";
    /// <summary>
    /// The choix-offre clicks are fixed; each offer choice has its own constant.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOFFRE_VALIDER = "client::form-virement::choix-offre::valider";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOFFRE_CHOIX_REPORT = "client::form-virement::choix-offre::v+report";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOFFRE_CHOIX_PROMO = "client::form-virement::choix-offre::v+promo";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOFFRE_CHOIX_VNF = "client::form-virement::choix-offre::v+vnf";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_DEMANDEOFFRE_CHOIX_STANDARD = "client::form-virement::choix-offre::v+standard";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// <para>client::form-virement-promo::1</para>
    /// <para>Etape 1 de la demande de virement, offre promotionnelle.</para>
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE1_TAG = "client::form-virement-promo::1";
    /// <summary>
    /// The promo-flow clicks below are fixed strings with no arguments.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE1_RETOUR = "client::form-virement-promo::1::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE1_VALIDER = "client::form-virement-promo::1::valider";

    /// <summary>
    /// TDI variant of promo step 1.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE1_TDI_TAG = "client::form-virement-promo::1-tdi";

    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE1_TDI_RETOUR = "client::form-virement-promo::1-tdi::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE1_TDI_CLICKER = "client::form-virement-promo::1-tdi::tdi";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE1_TDI_VALIDER = "client::form-virement-promo::1-tdi::valider";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// <para>client::form-virement-promo::2</para>
    /// <para>Etape 2 de la demande de virement, offre promotionnelle.</para>
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDEE2_TAG = "client::form-virement-promo::2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDEE2_RETOUR = "client::form-virement-promo::2::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDE2_VALIDER = "client::form-virement-promo::2::valider";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// <para>client::form-virement-promo::ok</para>
    /// <para> Récapitulatif de la demande de virement, en cas d'offre promotionnelle.</para>
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDEOKRETOUR_TAG = "client::form-virement-promo::ok";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_PROMO_DEMANDEOKRETOUR_RETOUR = "client::form-virement-promo::ok::retour";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// client::form-virement-promo::2-erreur
    /// Popin erreur taux
    /// </summary>
    public static readonly string VIREMENT_PROMO_ERROR_TAG = "client::form-virement-promo::2-erreur";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// client::form-vnf::1
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE1_TAG = "client::form-vnf::1";
    /// <summary>
    /// The VNF-flow clicks are fixed strings with no arguments.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE1_RETOUR = "client::form-vnf::1::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE1_VALIDER = "client::form-vnf::1::valider";

    /// <summary>
    /// TDI variant of VNF step 1.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE1_TDI_TAG = "client::form-vnf::1-tdi";

    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE1_TDI_RETOUR = "client::form-vnf::1-tdi::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE1_TDI_CLICKER = "client::form-vnf::1-tdi::tdi";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE1_TDI_VALIDER = "client::form-vnf::1-tdi::valider";

    /// <summary>
    /// Step 2 page of the VNF flow.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDEE2_TAG = "client::form-vnf::2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDEE2_RETOUR = "client::form-vnf::2::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE2_RETOUR = "client::form-vnf::2::retour";

    public static readonly string VIREMENT_VNF_DEMANDE2_VALIDER = "client::form-vnf::2::valider";

    /// <summary>
    /// Summary page of the VNF flow.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDEOKRETOUR_TAG = "client::form-vnf::ok";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDEOKRETOUR_TAG_RETOUR = "client::form-vnf::ok::retour";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// client::form-vnf::2-erreur
    /// Popin erreur taux
    /// </summary>
    public static readonly string VIREMENT_VNF_DEMANDE2_ERROR_TAG = "client::form-vnf::2-erreur";


    /// <summary>
    /// Free-deferral flow. Its pages and clicks are fixed strings with no arguments.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE1_TAG = "client::form-virement-report-gratuit::1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE1_RETOUR = "client::form-virement-report-gratuit::1::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE1_VALIDER = "client::form-virement-report-gratuit::1::valider";

    /// <summary>
    /// TDI variant of step 1.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE1_TDI_TAG = "client::form-virement-report-gratuit::1-tdi";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE1_TDI_RETOUR = "client::form-virement-report-gratuit::1-tdi::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE1_TDI_CLICKER = "client::form-virement-report-gratuit::1-tdi::tdi";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE1_TDI_VALIDER = "client::form-virement-report-gratuit::1-tdi::valider";

    /// <summary>
    /// Step 2 page.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDEE2_TAG = "client::form-virement-report-gratuit::2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDEE2_RETOUR = "client::form-virement-report-gratuit::2::retour";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDE2_VALIDER = "client::form-virement-report-gratuit::2::valider";

    /// <summary>
    /// Summary page.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDEOKRETOUR_TAG = "client::form-virement-report-gratuit::ok";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string VIREMENT_REPORT_DEMANDEOKRETOUR_RETOUR = "client::form-virement-report-gratuit::ok::retour";

    /// <summary>
    /// PAGE DEMANDE DE VIREMENT
    /// client::form-virement-report-gratuit::2-erreur
    /// Popin erreur taux
    /// </summary>
    public static readonly string VIREMENT_REPORT_ERROR_TAG = "client::form-virement-report-gratuit::2-erreur";

    #endregion

    #region AVANCE IMMMEDIATE

    /// <summary>
    /// PAGE DEMANDE D'AVANCE IMMEDIATE
    /// client::form-aa::0
    /// Etape 0 de la demande d'avance immédiate.
    /// </summary>
    public static readonly string AA0_TAG = "client::form-aa::0";
    /// <summary>
    /// One argument per step here and in the events that follow.
    /// </summary>
    public static readonly string AA0_TAG_EVENT = "client::form-aa::0::{0}";

    /// <summary>
    /// PAGE DEMANDE D'AVANCE IMMEDIATE
    /// client::form-aa::1
    /// Etape 1 de la demande d'avance immédiate.
    /// </summary>
    public static readonly string AA1_TAG = "client::form-aa::1";
    /// <summary>
    /// One argument, the click name on step 1.
    /// </summary>
    public static readonly string AA1_TAG_EVENT = "client::form-aa::1::{0}";

    /// <summary>
    /// PAGE DEMANDE D'AVANCE IMMEDIATE
    /// client::form-aa::2
    /// Etape 2 de la demande d'avance immédiate.
    /// </summary>
    public static readonly string AA2_TAG = "client::form-aa::2";
    /// <summary>
    /// One argument, the click name on step 2.
    /// </summary>
    public static readonly string AA2_TAG_EVENT = "client::form-aa::2::{0}";

    /// <summary>
    /// PAGE DEMANDE D'AVANCE IMMEDIATE
    /// client::form-aa::ok
    /// Récapitulatif de la demande d'avance immédiate.
    /// </summary>
    public static readonly string AAOK_TAG = "client::form-aa::ok";
    /// <summary>
    /// One argument, the click name on the summary.
    /// </summary>
    public static readonly string AAOK_TAG_EVENT = "client::form-aa::ok::{0}";

    #endregion

    #region GMP

    /// <summary>
    /// PAGE DEMANDE DE DETAIL GMP
    /// client::form-gmp::0
    /// Etape 0 de la demande  d'information sur la gmp
    /// </summary>
    public static readonly string GMP0_TAG = "client::form-gmp::0";
    /// <summary>
    /// One argument per GMP step here and in the events that follow.
    /// </summary>
    public static readonly string GMP0_TAG_EVENT = "client::form-gmp::0::{0}";

    /// <summary>
    /// PAGE DEMANDE DE DETAIL GMP
    /// client::form-gmp::1
    /// Etape 1 de la demande  d'information sur la gmp
    /// </summary>
    public static readonly string GMP1_TAG = "client::form-gmp::1";
    /// <summary>
    /// One argument, the click name on step 1.
    /// </summary>
    public static readonly string GMP1_TAG_EVENT = "client::form-gmp::1::{0}";

    /// <summary>
    /// PAGE DEMANDE DE DETAIL GMP
    /// client::form-gmp::2
    /// Etape 2 de la demande d'information sur la gmp
    /// </summary>
    public static readonly string GMP2_TAG = "client::form-gmp::2";
    /// <summary>
    /// One argument, the click name on step 2.
    /// </summary>
    public static readonly string GMP2_TAG_EVENT = "client::form-gmp::2::{0}";

    /// <summary>
    /// PAGE DEMANDE DE DETAIL GMP
    /// client::form-gmp::3
    /// Etape 3 de la demande d'information sur la gmp
    /// </summary>
    public static readonly string GMP3_TAG = "client::form-gmp::3";
    /// <summary>
    /// One argument, the click name on step 3.
    /// </summary>
    public static readonly string GMP3_TAG_EVENT = "client::form-gmp::3::{0}";

    /// <summary>
    /// PAGE DEMANDE DE DETAIL GMP
    /// client::form-gmp::OK
    /// Validation - Récapitulatif de la demande d'information sur la gmp
    /// </summary>
    public static readonly string GMPOK_TAG = "client::form-gmp::OK";
    /// <summary>
    /// One argument, the click name on the validation page.
    /// </summary>
    public static readonly string GMPOK_TAG_EVENT = "client::form-gmp::OK::{0}";

    #endregion

    #region GDPR

    /// <summary>
    /// TRACKER PUBLIC FRONT
    /// PATTERN
    /// {client}::rgpd
    /// PAGES NAME
    /// ame::rgpd
    /// 
    /// HIERARCHY DU SITE
    /// modal RGPD
    /// </summary>
    public static readonly string GDPR_POPUP_TAG_EVENT = "public::accueil::popin-rgpd::{0}";

    /// <summary>
    //// TRACKER MANAGER
    /// PATTERN :
    /// {client}::rgpd
    ///
    /// HIERARCHY DU SITE
    /// /ame/rgpd
    /// 
    /// PAGES NAME
    /// client::rgpd
    /// </summary>
    public static readonly string GDPR_TRACER_MANAGER_TAG = "{0}::rgpd";
    /// <summary>
    /// {0} is the audience prefix passed to string.Format; it is not the TYPE_CLIENT marker.
    /// SetClientType alone leaves it unfilled.
    /// </summary>
    public static readonly string GDPR_TRACER_MANAGER_TAG_EVENT = "{0}::rgpd::protection-donnees";

    /// <summary>
    //// TRACKER MANAGER
    /// PATTERN :
    /// {client}::PDF
    /// HIERARCHY DU SITE
    /// /ame/rgpd
    /// PAGES NAME
    /// client::rgpd::protection-donnees
    /// </summary>
    public static readonly string GDPR_INFO_PDF_TAG = "{0}::protection-donnees";
    #endregion

    #region Onboarding

    /// <summary>
    /// One argument, while the event below is a fixed string.
    /// </summary>
    public static readonly string ONBOARDING_IAD_LOGIN_3X4X = "client::email::fusion::{0}";
    /// <summary>
    /// Fixed click tag with no argument.
    /// </summary>
    public static readonly string ONBOARDING_IAD_LOGIN_3X4X_EVENT = "client::email::fusion::mdp-mauvais-compte";

    /// <summary>
    /// PAGE FUSION EMAIL VERS IAD
    /// PATTERN:
    /// {client}::iad::choix-email::{0}
    /// {0} = type d'erreur
    /// HIERARCHY DU SITE
    /// /ame/iad-email/choix-email
    /// </summary>
    public static readonly string ONBOARDING_EMAIL_LOGIN_3X4X = "client::iad::choix-email::{0}";
    /// <summary>
    /// Fixed error page tag.
    /// </summary>
    public static readonly string ONBOARDING_EMAIL_LOGIN_3X4X_ERROR_PENDING = "client::iad::en-cours::ko";
    /// <summary>
    /// Fixed error page tag.
    /// </summary>
    public static readonly string ONBOARDING_EMAIL_LOGIN_3X4X_ERROR_ELIGIBLE = "client::iad::choix-email::ko";

    /// <summary>
    /// PATTERN
    /// {client}::iad::en-cours::ok-sans-fusion
    /// REGIONALISATION
    /// Remplacer client par client ou prospect
    /// STATUT SITE
    /// DL
    /// HIERARCHY DU SITE
    /// /ame/iad-email/en-cours$+
    /// 
    /// PAGES NAME
    /// - client::iad::en-cours::ok-sans-fusion
    /// </summary>
    public static readonly string  ONBOARDING_EMAIL_LOGIN_3X4X_SENT = $"client::iad::en-cours::ok-sans-fusion";

    /// <summary>
    /// POPUP Que retenir ?
    /// PATTERN
    /// {client}::email::fusion::refus
    /// 
    /// HIERARCHY DU SITE
    /// Attente retour
    /// </summary>
    public static readonly string ONBOARDING_ARE_YOU_SURE = $"client::email::fusion::refus";
    /// <summary>
    /// {{0}} inside the interpolation yields a literal {0}, so this is a one-argument template.
    /// </summary>
    public static readonly string ONBOARDING_ARE_YOU_SURE_EVENT = $"client::email::fusion::refus-identifier-{{0}}";

    /// <summary>
    /// EPQ-166266: Display pages for the user "On Boarding" process.
    /// EMAIL => IAD
    /// PATTERN
    /// {client}::email::fusion::ok
    /// 
    /// HIERARCHY DU SITE
    /// Confirmation email verss IAD
    /// </summary>
    public static readonly string ONBOARDING_EML_TO_IAD_SUCCESS = $"client::email::fusion::ok";

    /// <summary>
    /// EPQ-166266: Display pages for the user "On Boarding" process.
    /// IAD => EMAIL
    /// PATTERN
    /// {client}::iad::choix-email::ok
    ///
    /// HIERARCHY DU SITE
    /// Confirmation iad vers email
    /// </summary>
    public static readonly string ONBOARDING_IAD_TO_EMAIL_SUCCESS = $"client::iad::choix-email::ok";

    /// <summary>
    /// POPUP EN SAVOIR PLUS
    /// PATTERN :
    /// {client}::iad::pedago-fusion::infos
    /// 
    /// HIERARCHY DU SITE
    /// /ame/iad-email/fusion
    /// </summary>
    public static readonly string ONBOARDING_MORE_INFO =
        "client::iad::pedago-fusion::infos";

    /// <summary>
    /// PATTERN
    /// {client}::iad::pedago-fusion
    /// 
    /// HIERARCHY DU SITE
    /// /ame/iad-email/fusion
    /// </summary>
    public static readonly string ONBOARDING_IAD_TO_EML_PROPOSAL_ELIGIBLE =
        "client::iad::pedago-fusion";

    /// <summary>
    /// PATTERN
    /// {client}::iad::en-cours
    /// 
    /// REGIONALISATION
    /// Remplacer client par client ou prospect
    /// 
    /// STATUT SITE
    /// DL
    /// 
    /// HIERARCHY DU SITE
    /// /ame/iad-email/en-cours$+
    /// 
    /// PAGES NAME
    /// - client::iad::en-cours
    /// </summary>
    public static readonly string ONBOARDING_IAD_TO_EML_PROPOSAL_PENDING =
        "client::iad::en-cours";

    /// <summary>
    /// PATTERN
    /// {client}::iad::en-cours::renvoi-email
    ///
    /// HIERARCHY DU SITE
    /// /ame/iad-email/en-cours
    /// </summary>
    public static readonly string ONBOARDING_IAD_TO_EML_EMAIL_SENT =
        "client::iad::en-cours::renvoi-email";

    /// <summary>
    /// PATTERN
    /// {client}::iad::en-cours::changer-email
    /// 
    /// HIERARCHY DU SITE
    /// /ame/iad-email/en-cours
    /// </summary>
    public static readonly string ONBOARDING_IAD_CHANGE_EMAIL_ADDRESS =
        "client::iad::en-cours::changer-email";

    /// <summary>
    /// Affiche la page Choisir l'adresse email
    /// PATTERN
    /// {client}::iad::choix-email
    ///
    /// HIERARCHY DU SITE
    /// /ame/iad-email/choix-email
    /// </summary>
    public static readonly string ONBOARDING_IAD_CHOOSE_EMAIL_ADDRESS =
        "client::iad::choix-email";

    /// <summary>
    /// Affiche la page Choisir l'adresse email en cas d'erreur
    /// PATTERN
    /// {client}::iad::choix-email::ko
    ///
    /// HIERARCHY DU SITE
    /// /ame/iad-email/choix-email
    /// </summary>
    public static readonly string ONBOARDING_IAD_CHOOSE_EMAIL_ADDRESS_ERROR =
        "client::iad::choix-email::ko";

    #endregion

    #region Strong auth

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::pedago
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app
    /// </summary>
    public static readonly string PEDAGOGIC_SECURE_OPERATIONS_PROPOSAL =
        $"client::af-espace-client-enrolement-app::pedago";

    /// <summary>
    /// The doubled braces leave {0} in the value, so it is formatted with one click name.
    /// </summary>
    public static readonly string PEDAGOGIC_SECURE_OPERATIONS_PROPOSAL_EVENT =
        $"client::af-espace-client-enrolement-app::pedago::{{0}}";

    
    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::pedago::infos
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app
    /// </summary>
    public static readonly string PEDAGOGIC_WHATIS_MOBILE_CONFIRMATION =
        "client::af-espace-client-enrolement-app::pedago::infos";

    
    /// <summary>
    /// //DISPLAY PROPOSAL PUSH => PATTERN
    /// {client}::af-espace-client-enrolement-app::info-notif
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app
    ///
    /// PAGE NAME
    /// client::info-notif
    /// </summary>
    public static readonly string PEDAGOGIC_ACTIVATE_NOTIFICATIONS_PROPOSAL =
        $"client::af-espace-client-enrolement-app::info-notif";
    
    /// <summary>
    /// One-argument template, for the same reason as above.
    /// </summary>
    public static readonly string PEDAGOGIC_ACTIVATE_NOTIFICATIONS_PROPOSAL_EVENT =
        $"client::af-espace-client-enrolement-app::info-notif::{{0}}";
    
    /// <summary>
    /// //DISPLAY POPIN PUSH => PATTERN
    /// {client}::af-espace-client-enrolement-app::popin-notif
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app
    ///
    /// PAGE NAME
    /// client::popin-notif
    /// </summary>
    public static readonly string PEDAGOGIC_ACTIVATE_NOTIFICATIONS_POPIN =
        $"client::af-espace-client-enrolement-app::popin-notif";

    /// <summary>
    /// One-argument template, for the same reason as above.
    /// </summary>
    public static readonly string  PEDAGOGIC_ACTIVATE_NOTIFICATIONS_POPIN_EVENT = 
        $"client::af-espace-client-enrolement-app::popin-notif::{{0}}";
    
    
    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::nom-tel::explication
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/sms-label/explication
    /// </summary>
    public static readonly string NAME_YOUR_PHONE_PROPOSAL =
        $"client::af-espace-client-enrolement-app::nom-tel::explication";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::nom-tel::choix
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/sms-label/pretenrolv2
    /// </summary>
    public static readonly string NAME_YOUR_PHONE_VIEWEDIT =
        $"client::af-espace-client-enrolement-app::nom-tel::choix";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::nom-tel::ok
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/sms-label/confirmation
    /// </summary>
    public static readonly string NAME_YOUR_PHONE_SUCCESS =
        $"client::af-espace-client-enrolement-app::nom-tel::ok";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::tel-securise::{0}
    /// {0} => ok or ko
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/verification/{0}
    /// </summary>
    public static readonly string PHONE_VALIDATION_OTP =
        $"client::af-espace-client-enrolement-app::tel-securise::{{0}}";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::code-conf::{0}
    /// {0} => success or error
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/otpvalidate/{0}
    /// </summary>
    public static readonly string STRONG_AUTH_ENROLLMENT =
        $"client::af-espace-client-enrolement-app::code-conf::{{0}}";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::ok
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/confirmeducompte
    /// </summary>
    public static readonly string ENROLLMENT_COMPLETE =
        $"client::af-espace-client-enrolement-app::ok";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::incitation-touch-id
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/incitation-{{0}}
    /// </summary>
    public static readonly string STRONG_AUTH_FP_ACTIVATION =
        $"client::af-espace-client-enrolement-app::incitation-touch-id";
    /// <summary>
    /// One-argument template, for the same reason as above.
    /// </summary>
    public static readonly string STRONG_AUTH_FP_ACTIVATION_EVENT =
        $"client::af-espace-client-enrolement-app::incitation-touch-id::{{0}}";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-enrolement-app::connexion-autre-app
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/enrolement-app/main/instruction-push
    /// </summary>
    public static readonly string STRONG_AUTH_USE_ANOTHER_ACCOUNT =
        $"client::af-espace-client-enrolement-app::connexion-autre-app";
    /// <summary>
    /// One-argument template, for the same reason as above.
    /// </summary>
    public static readonly string STRONG_AUTH_USE_ANOTHER_ACCOUNT_EVENT =
        $"client::af-espace-client-enrolement-app::connexion-autre-app::{{0}}";

    /// <summary>
    /// PATTERN
    /// {client}::af-espace-client-connexion-web-app::{0}
    /// {0} => success or error
    ///
    /// HIERARCHY DU SITE
    /// /af/strongauth/connexion-app/main/{0}
    /// </summary>
    public static readonly string  STRONG_AUTH_PUSH_JOURNEY = $"client::af-espace-client-connexion-web-app::{{0}}";

    /// <summary>
    /// PATTERN
    /// {public}::af-espace-client-connexion-app::{0}
    /// {0} =>email, mdp, af, saleforce
    ///
    /// </summary>
    public static readonly string STRONG_AUTH_AUTHENTICATION =
        $"public::af-espace-client-connexion-app::{{0}}";

    /// <summary>
    /// PATTERN
    /// {public}::af-espace-client-connexion-app::{0}::mdp::{1}
    /// {0} =>email, mdp, af, saleforce
    /// {1} => success, echec-{1-5}
    /// 
    /// HIERARCHY DU SITE
    /// '/af/strongauth/connexion-app/main
    /// </summary>
    public static readonly string STRONG_AUTH_AUTHENTICATION_PWD =
        $"public::af-espace-client-connexion-app::{{0}}::mdp::{{1}}";

    /// <summary>
    /// PATTERN
    /// {public}::af-espace-client-connexion-app::info-code-conf::{0}
    /// {0} => success or error
    /// 
    /// HIERARCHY DU SITE
    /// /af/strongauth/connexion-app/main/info-code-conf/{0}
    /// </summary>
    public static readonly string STRONG_AUTH_UNENROLLMENT_EVENT =
        $"public::af-espace-client-connexion-app::info-code-conf::{{0}}";
    /// <summary>
    /// Fixed tag. The interpolation marker contains no holes, so the value is used as written.
    /// </summary>
    public static readonly string STRONG_AUTH_DESYNC_EVENT = $"client::af-espace-client-connexion-web-app::token-desynchro";

    #endregion

    #region NUM
    
    /// <summary>
    /// The NUM tags are fixed strings. Each click has its own constant rather than a Format slot.
    /// </summary>
    public static readonly string NUM_DASHBOARD_OPTIONS_TAG = "client::NUM::dashboard::options";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DASHBOARD_OPTIONS_UNLOCKCARD_CLICK = "client::NUM::dashboard::options::deverrouiller-cb";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DASHBOARD_OPTIONS_LOCKCARD_CLICK = "client::NUM::dashboard::options::verrouiller-cb";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DASHBOARD_OPTIONS_DISPLAYPIN_CLICK = "client::NUM::dashboard::options::affichage-code";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DASHBOARD_OPTIONS_ACTIVATECARD_CLICK = "client::NUM::dashboard::options::activer-cb";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DASHBOARD_OPTIONS_PRODUCTDETAILS_CLICK = "client::NUM::dashboard::options::detail";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DASHBOARD_OPTIONS_PRODUCTOPTIONS_CLICK = "client::NUM::dashboard::options::options";
    
    /// <summary>
    /// Fixed page tag for the card choice in the PIN display flow.
    /// </summary>
    public static readonly string NUM_DISPLAYPIN_CARD_CHOICE_TAG = "client::NUM::PIN::choix-carte";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DISPLAYPIN_CARD_CHOICE_SHOWPIN_CLICK = "client::NUM::PIN::choix-carte::affichage-code";
    /// <summary>
    /// Fixed page tag for the PIN display.
    /// </summary>
    public static readonly string NUM_DISPLAYPIN_DISPLAY_TAG = "client::NUM::PIN::affichage-code";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DISPLAYPIN_DISPLAY_CLOSE_CLICK = "client::NUM::PIN::affichage-code::fermer";
    /// <summary>
    /// Fixed page tag for the PIN error.
    /// </summary>
    public static readonly string NUM_DISPLAYPIN_ERROR_TAG = "client::NUM::PIN::erreur";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string NUM_DISPLAYPIN_ERROR_RETOUR_CLICK = "client::NUM::PIN::erreur::terminer";

    /// <summary>
    /// Lock and unlock share a card-choice page and have separate step pages.
    /// </summary>
    public static readonly string  NUM_LOCK_UNLOCK_CARD_CHOICE_TAG = "client::NUM::lock-unlock::choix-carte";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_LOCK_UNLOCK_CARD_CHOICE_CONTINUE_CLICK = "client::NUM::PIN::lock-unlock::suivant";
    /// <summary>
    /// Fixed page tag for lock step 1.
    /// </summary>
    public static readonly string  NUM_LOCK_CARD_STEP1_TAG = "client::NUM::lock-unlock::verouillage";
    /// <summary>
    /// Fixed page tag for unlock step 1.
    /// </summary>
    public static readonly string  NUM_UNLOCK_CARD_STEP1_TAG = "client::NUM::lock-unlock::deverouillage";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_LOCK_CARD_STEP1_LOCK_CLICK = "client::NUM::lock-unlock::verouillage::verouille";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_UNLOCK_CARD_STEP1_UNLOCK_CLICK = "client::NUM::lock-unlock::deverouillage::deverouille";
    /// <summary>
    /// Fixed page tag for the lock confirmation.
    /// </summary>
    public static readonly string  NUM_LOCK_CARD_STEP2_TAG = "client::NUM::lock-unlock::verrouillage::ok";
    /// <summary>
    /// Fixed page tag for the unlock confirmation.
    /// </summary>
    public static readonly string  NUM_UNLOCK_CARD_STEP2_TAG = "client::NUM::lock-unlock::deverouillage::ok";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_LOCK_CARD_STEP2_CLOSE_CLICK = "client::NUM::lock-unlock::verouillage::ok::terminer";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_UNLOCK_CARD_STEP2_CLOSE_CLICK = "client::NUM::lock-unlock::deverouillage::ok::terminer";
    /// <summary>
    /// Fixed page tag for the lock error.
    /// </summary>
    public static readonly string  NUM_LOCK_CARD_ERROR_TAG = "client::NUM::lock-unlock::verrouillage::erreur";
    /// <summary>
    /// Fixed page tag for the unlock error.
    /// </summary>
    public static readonly string  NUM_UNLOCK_CARD_ERROR_TAG = "client::NUM::lock-unlock::deverouillage::erreur";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_LOCK_CARD_ERROR_CLOSE_CLICK = "client::NUM::lock-unlock::verouillage::erreur::terminer";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_UNLOCK_CARD_ERROR_CLOSE_CLICK = "client::NUM::lock-unlock::deverouillage::erreur::terminer";
    
    /// <summary>
    /// Card-activation flow. The page and click tags are all fixed strings.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_CARD_CHOICE_TAG = "client::NUM::activation-cb::choix-carte";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_CARD_CHOICE_ACTIVATE_CLICK = "client::NUM::activation-cb::choix-carte::activer-cb";
    /// <summary>
    /// Fixed page tag for the activation-code step.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP1_TAG = "client::NUM::activation-cb::code-activation";
    /// <summary>
    /// Fixed page tag for a wrong activation code.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP1_ERROR_TAG = "client::NUM::activation-cb::erreur-errone";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP1_VALIDATE_CLICK = "client::NUM::activation-cb::code-activation::valider";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP1_ACTIVATION_CODE_LOST_CLICK = "client::NUM::activation-cb::code-activation::code-perdu";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP1_FIND_OUT_MORE_LINK_CLICK = "client::NUM::activation-cb::code-activation::en-savoir-plus";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP1_CLOSE_POPUP_CLICK = "client::NUM::activation-cb::code-activation::fermer";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP1_ERROR_CLOSE_POPUP_CLICK = "client::NUM::activation-cb::erreur-errone::ok";
    /// <summary>
    /// Fixed page tag for the activation success.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP2_TAG = "client::NUM::activation-cb::code-activation::ok";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_STEP2_VALIDATE_CLICK = "client::NUM::activation-cb::code-activation::ok::terminer";
    /// <summary>
    /// Fixed page tag for too many code attempts.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_ERROR_ATTEMPTS_TAG = "client::NUM::activation-cb::erreur-nb-code-max";
    /// <summary>
    /// Fixed page tag for a service error.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_ERROR_SERVICE_TAG = "client::NUM::activation-cb::code-activation::erreur";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_ERROR_ATTEMPTS_CLICK = "client::NUM::activation-cb::erreur-nb-code-max::terminer";

    /// <summary>
    /// Fixed click tag closing the service error.
    /// </summary>
    public static readonly string  NUM_CARD_ACTIVATION_ERROR_SERVICE_CLICK = "client::NUM::activation-cb::code-activation::erreur::terminer";
    #endregion

    #region I NEED MONEY
    
    /// <summary>
    /// These tags start with "form::" rather than an audience prefix. They are fixed strings that
    /// need no SetClientType or Format call.
    /// </summary>
    public static readonly string INEEDMONEY_INTROPAGE_TAG = "form::client::besoin-argent::accueil::intro";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_INTROPAGE_CONTINUE_TAG = "form::client::besoin-argent::accueil::intro::parti";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_INTROPAGE_TCC_TAG = "form::client::tcc::besoin-argent::start::step-0";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_INTROPAGE_TCC_CONTINUE_TAG = "form::client::tcc::besoin-argent::start::step-0::faire-simu";
    /// <summary>
    /// Fixed page tag for the abandon popin.
    /// </summary>
    public static readonly string INEEDMONEY_DROPOUTPAGE_TAG = "form::client::besoin-argent::popin-abandon";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_DROPOUTPAGE_CANCEL_TAG = "form::client::besoin-argent::popin-abandon::ko";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_DROPOUTPAGE_ABANDON_TAG = "form::client::besoin-argent::popin-abandon::ok";
    /// <summary>
    /// Fixed page tag for the error popin.
    /// </summary>
    public static readonly string INEEDMONEY_ERRORPAGE_TAG = "form::client::besoin-argent::popin-error";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_ERRORPAGE_CLOSE_TAG = "form::client::besoin-argent::popin-error::close";

    /// <summary>
    /// "ss-encours" and "avc-encours" pairs split each transfer step into two tags; the matching
    /// constant names carry ONGOING for the "avc-encours" variant.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP0_TAG = "form::client::virement::besoin-argent::set-amount-ss-encours::step-0";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP0_NEEDMORE_TAG = "form::client::vnf::besoin-argent::set-amount::step-0::besoin-plus";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP0_CONTINUE_TAG = "form::client::virement::besoin-argent::set-amount-ss-encours::step-0::continuer";
    /// <summary>
    /// Fixed page tag, ONGOING variant.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP0_TAG = "form::client::virement::besoin-argent::set-amount-avc-encours::step-0";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP0_CONTINUE_TAG = "form::client::virement::besoin-argent::set-amount-avc-encours::step-0::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP1_TAG = "form::client::virement::besoin-argent::set-monthly-payment-ss-encours::step-1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP1_CONTINUE_TAG = "form::client::virement::besoin-argent::set-monthly-payment-ss-encours::step-1::continuer";
    /// <summary>
    /// Fixed page tag, ONGOING variant.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP1_TAG = "form::client::virement::besoin-argent::set-monthly-payment-avc-encours::step-1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP1_CONTINUE_TAG = "form::client::virement::besoin-argent::set-monthly-payment-avc-encours::step-1::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEPCHOICE_TAG = "form::client::virement::besoin-argent::choice::report-ou-sans-report-ss-encours::step-1.1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEPCHOICE_CONTINUE_TAG = "form::client::virement::besoin-argent::choice::report-ou-sans-report-ss-encours::step-1.1::continuer";
    /// <summary>
    /// Fixed page tag, ONGOING variant.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEPCHOICE_TAG = "form::client::virement::besoin-argent::choice::report-ou-sans-report-avc-encours::step-1.1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEPCHOICE_CONTINUE_TAG = "form::client::virement::besoin-argent::choice::report-ou-sans-report-avc-encours::step-1.1-continuer";
    /// <summary>
    /// Step 2 exists in REGULAR, PROMO and REPORT variants for both the standard and the ONGOING
    /// case, giving six page tags, each with its own click.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP2_REGULAR_TAG = "form::client::virement::besoin-argent::offer-ss-encours::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP2_REGULAR_CONTINUE_TAG = "form::client::virement::besoin-argent::offer-ss-encours::step-2::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP2_PROMO_TAG = "form::client::virement::besoin-argent::offer-taux-promo-ss-encours::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP2_PROMO_CONTINUE_TAG = "form::client::virement::besoin-argent::offer-taux-promo-ss-encours::step-2::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP2_REPORT_TAG = "form::client::virement::besoin-argent::offer-report-ss-encours::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP2_REPORT_CONTINUE_TAG = "form::client::virement::besoin-argent::offer-report-ss-encours::step-2::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP2_REGULAR_TAG = "form::client::virement::besoin-argent::offer-avc-encours::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP2_REGULAR_CONTINUE_TAG = "form::client::virement::besoin-argent::offer-avc-encours::step-2::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP2_PROMO_TAG = "form::client::virement::besoin-argent::offer-taux-promo-avc-encours::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP2_PROMO_CONTINUE_TAG = "form::client::virement::besoin-argent::offer-taux-promo-avc-encours::step-2::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP2_REPORT_TAG = "form::client::virement::besoin-argent::offer-report-avc-encours::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP2_REPORT_CONTINUE_TAG = "form::client::virement::besoin-argent::offer-report-avc-encours::step-2::detail-simu";
    /// <summary>
    /// Step 3 follows the same six-variant layout as step 2.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP3_REGULAR_TAG = "form::client::virement::besoin-argent::summary-ss-encours::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP3_REGULAR_CONTINUE_TAG = "form::client::virement::besoin-argent::summary-ss-encours::step-3::confirm-demande";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP3_PROMO_TAG = "form::client::virement::besoin-argent::summary-taux-promo-ss-encours::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP3_PROMO_CONTINUE_TAG = "form::client::virement::besoin-argent::summary-taux-promo-ss-encours::step-2::confirm-demande";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP3_REPORT_TAG = "form::client::virement::besoin-argent::summary-report-ss-encours:step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP3_REPORT_CONTINUE_TAG = "form::client::virement::besoin-argent::summary-report-ss-encours:step-3::confirm-demande";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP3_REGULAR_TAG = "form::client::virement::besoin-argent::summary-avc-encours::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP3_REGULAR_CONTINUE_TAG = "form::client::virement::besoin-argent::summary-avc-encours::step-3::confirm-demande";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP3_PROMO_TAG = "form::client::virement::besoin-argent::summary-taux-promo-avc-encours::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP3_PROMO_CONTINUE_TAG = "form::client::virement::besoin-argent::summary-taux-promo-avc-encours::step-3::confirm-demande";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP3_REPORT_TAG = "form::client::virement::besoin-argent::summary-report-avc-encours::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSONGOINGSTEP3_REPORT_CONTINUE_TAG = "form::client::virement::besoin-argent::summary-report-avc-encours::step-3::confirm-demande";
    /// <summary>
    /// The step 4 validation page is shared by all transfer variants.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP4_TAG = "form::client::virement::besoin-argent::validation::step-4";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VPLUSSTEP4_CLOSE_TAG = "form::client::virement::besoin-argent::validation::step-4::ok";

    /// <summary>
    /// VNF flow, steps 0 to 4, with one page tag and one click tag per step.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP0_TAG = "form::client::vnf::besoin-argent::set-amount::step-0";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP0_NEEDMORE_TAG = "form::client::vnf::besoin-argent::set-amount::step-0::besoin-plus";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP0_CONTINUE_TAG = "form::client::vnf::besoin-argent::set-amount::step-0::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP1_TAG = "form::client::vnf::besoin-argent::set-duration::step-1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP1_CONTINUE_TAG = "form::client::vnf::besoin-argent::set-duration::step-1::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP2_TAG = "form::client::vnf::besoin-argent::offer::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP2_CONTINUE_TAG = "form::client::vnf::besoin-argent::offer::step-2::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP3_TAG = "form::client::vnf::besoin-argent::summary::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP3_CONTINUE_TAG = "form::client::vnf::besoin-argent::summary::step-3::confirm-demand";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP4_TAG = "form::client::vnf::besoin-argent::validation::step-4";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_VNFSTEP4_CLOSE_TAG = "form::client::vnf::besoin-argent::validation::step-4::ok";

    /// <summary>
    /// The constant names count from 0, while the tag text counts from 1. For example, TCCSTEP0
    /// sends "step-1" and TCCSTEP4 sends "step-5".
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP0_TAG = "form::client::tcc::besoin-argent::set-amount::step-1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP0_CONTINUE_TAG = "form::client::tcc::besoin-argent::set-amount::step-1::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP1_TAG = "form::client::tcc::besoin-argent::set-duration::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP1_CONTINUE_TAG = "form::client::tcc::besoin-argent::set-duration::step-2::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP2_TAG = "form::client::tcc::besoin-argent::offer::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP2_CONTINUE_TAG = "form::client::tcc::besoin-argent::offer::step-3::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP3_TAG = "form::client::tcc::besoin-argent::summary::step-4";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP3_CONTINUE_TAG = "form::client::tcc::besoin-argent::summary::step-4::confirm-demand";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP4_TAG = "form::client::tcc::besoin-argent::validation::step-5";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_TCCSTEP4_CLOSE_TAG = "form::client::tcc::besoin-argent::validation::step-5::ok";

    /// <summary>
    /// AA flow, steps 0 to 3, with one page tag and one click tag per step.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP0_TAG = "form::client::aa::besoin-argent::set-amount-step-0";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP0_NEEDMORE_TAG = "form::client::aa::besoin-argent::set-amount::step-0::besoin-plus";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP0_CONTINUE_TAG = "form::client::aa::besoin-argent::set-amount-step-0::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP1_TAG = "form::client::aa::besoin-argent::offer::step-1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP1_CONTINUE_TAG = "form::client::aa::besoin-argent::offer::step-1::detail-simu";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP2_TAG = "form::client::aa::besoin-argent::summary::step-2";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP2_CONTINUE_TAG = "form::client::aa::besoin-argent::summary::step-2::confirm-demand";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP3_TAG = "form::client::aa::besoin-argent::validation::step-3";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_AASTEP3_CONTINUE_TAG = "form::client::aa::besoin-argent::validation::step-3::ok";
    
    /// <summary>
    /// Amount and choice steps shared across the need-money entry points.
    /// </summary>
    public static readonly string INEEDMONEY_HOWMUCHSTEP0_TAG = "form::client::how-much::besoin-argent::set-amount::step-0";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_HOWMUCHSTEP0_NEEDMORE_TAG = "form::client::how-much::besoin-argent::set-amount::step-0::besoin-plus";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_HOWMUCHSTEP0_CONTINUE_TAG = "form::client::how-much::besoin-argent::set-amount::step-0::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_HOWMUCHSTEPCHOICE_TAG = "form::client::besoin-argent::choice::duree-montant::step1.1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_HOWMUCHSTEPCHOICE_CONTINUE_TAG = "form::client::besoin-argent::choice::duree-montant::step1.1::continuer";
    /// <summary>
    /// Fixed page tag.
    /// </summary>
    public static readonly string INEEDMONEY_WHATDOYOUNEEDSTEPCHOICE_TAG = "form::client::besoin-argent::choice::step-1.1";
    /// <summary>
    /// Fixed click tag.
    /// </summary>
    public static readonly string INEEDMONEY_WHATDOYOUNEEDSTEPCHOICE_CONTINUE_TAG = "form::client::besoin-argent::choice::step-1.1::continuer";
    #endregion

    #region Connected menu EPQ-8676:

    /// <summary>
    /// PATTERN
    /// {client}::menu::{menuName}::{rubricName}
    /// {menuName} => nom du menu
    /// {rubricName} => rubrique du menu
    /// 
    /// </summary>
    public static readonly string CONNECTED_MENU_EVENT =
        "client::menu::{0}::{1}";

    /// <summary>
    /// PATTERN
    /// {public}::{menuName}
    /// {menuName} => accueil, aide ou quelquechose-vous-interesse
    ///
    /// HIERARCHY DU SITE
    /// public ou public$!
    /// </summary>
    public static readonly string PUBLIC_MENU = "public::{0}";

    /// <summary>
    /// PATTERN
    /// {public}::{menuName}::{rubricName}
    /// {menu} => aide ou quelquechose-vous-interesse
    /// {rubricName} => nom de la rubrique
    ///
    /// HIERARCHY DU SITE
    /// public::{$1}::{$2}
    /// </summary>
    public static readonly string PUBLIC_MENU_EVENT = "public::{0}::{1}";

    #endregion

    #region BESOIN D'ARGENT

    /// <summary>
    /// Each FORM_ group numbers its own fields independently, so the same number appears in several
    /// groups. For example, 5 is both FORM_MENSUALITE_CHOSEN and FORM_VIREMENT_PLUS_OUTSTANDING.
    /// Compare a value only within its own group.
    /// </summary>
    public static readonly int FORM_MENSUALITE_CURRENT = 1;
    public static readonly int FORM_MENSUALITE_OUTSTANDING = 2;
    public static readonly int FORM_MENSUALITE_AVAIL = 3;
    public static readonly int FORM_MENSUALITE_MINI = 4;
    public static readonly int FORM_MENSUALITE_CHOSEN = 5;
    public static readonly int FORM_MENSUALITE_MAXI = 6;
    /// <summary>
    /// Starts at 5 rather than 1, unlike the avance and PCM groups below.
    /// </summary>
    public static readonly int FORM_VIREMENT_PLUS_OUTSTANDING = 5;
    public static readonly int FORM_VIREMENT_PLUS_AVAILABILITIES = 6;
    public static readonly int FORM_VIREMENT_DRAW_AMOUNT = 7;
    /// <summary>
    /// The avance and PCM groups use the same 1 to 3 numbering.
    /// </summary>
    public static readonly int FORM_AVANCE_OUTSTANDING = 1;
    public static readonly int FORM_AVANCE_AVAILABILITIES = 2;
    public static readonly int FORM_AVANCE_DRAW_AMOUNT = 3;
    public static readonly int FORM_PCM_OUTSTANDING = 1;
    public static readonly int FORM_PCM_AVAILABILITIES = 2;
    public static readonly int FORM_PCM_DRAW_AMOUNT = 3;
    /// <summary>
    /// FORM_DURATION takes 4, the next value after the 1 to 3 used by the avance and PCM groups.
    /// </summary>
    public static readonly int FORM_DURATION = 4;
    /// <summary>
    /// The TDI group runs from 1 to 8 and has no gaps.
    /// </summary>
    public static readonly int FORM_TDI_OLD_VIP_AVAILABILITIES = 1;
    public static readonly int FORM_TDI_OLD_PCM_AVAILABILITIES = 2;
    public static readonly int FORM_TDI_FROM_PCM_POSSIBLE_TRANSFER_AMOUNT = 3;
    public static readonly int FORM_TDI_FROM_VIP_POSSIBLE_TRANSFER_AMOUNT = 4;
    public static readonly int FORM_TDI_NEW_VIP_AVAILABILITIES = 5;
    public static readonly int FORM_TDI_NEW_PCM_AVAILABILITIES = 6;
    public static readonly int FORM_TDI_FROM_PCM_TRANSFER_AMOUNT = 7;
    public static readonly int FORM_TDI_FROM_VIP_TRANSFER_AMOUNT = 8;
    /// <summary>
    /// The presence and acceptance flags run from 1 to 6 and have no gaps.
    /// </summary>
    public static readonly int FORM_PRESENCE_EMAIL = 1;
    public static readonly int FORM_PRESENCE_PHONE = 2;
    public static readonly int FORM_PRESENCE_GSM = 3;
    public static readonly int FORM_APNS_AUTHORIZED = 4;
    public static readonly int FORM_LEN_BA_ACCEPTED = 5;
    public static readonly int FORM_LEN_PART_ACCEPTED = 6;
    #endregion
} 
