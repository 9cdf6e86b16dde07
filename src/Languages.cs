/*
 * Picks one of five UI languages from the device's system language in Start, then serves
 * translated strings for an augmented reality viewer: start screen notices, info panel captions,
 * specification lists, a disclaimer and six hotspot labels. Start fills the language field and
 * mirrors it into PlayerPrefs under the key "Language". Every getter reads only that field and
 * returns one of five prebuilt strings, checking German, French, Polish, Dutch and falling back to
 * English. A getter called before Start sees the field's current value, which is "English" unless
 * it is set from outside. GetInfoText_stringC also reads the shared uiClass reference to decide
 * where a line break goes.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once, before the object's first frame update; languagesSet turns true only
/// after that, so other components can tell whether the detected language is in place yet.
/// </summary>
public class Languages : MonoBehaviour
{
    /// <summary>
    /// Every getter branches on this value using ==, so only the exact, case-sensitive strings
    /// "German", "French", "Polish" and "Dutch" pick a translation, and anything else yields
    /// English text.
    /// </summary>
    public string language = "English";
    /// <summary>
    /// False until Start finishes; Start is its only writer in this class.
    /// </summary>
    public bool languagesSet;

    public void Start()
    {
        // SystemLanguage.ToString gives the enum member name, for example "German" or "Unknown",
        // which is why plain name strings work in the comparisons below.
        string tmpLanguage = Application.systemLanguage.ToString();
        // Assigned before the checks so the four matched names are kept; the else branch
        // overwrites it, so a device set to Spanish ends with language == "English" rather than
        // "Spanish".
        language = tmpLanguage;

        // Each recognized language stores its own name under the "Language" key; the getters below
        // read the field, not this stored preference.
        if (tmpLanguage == "German")
        {
            PlayerPrefs.SetString("Language", "German");
        }
        else if (tmpLanguage == "French")
        {
            PlayerPrefs.SetString("Language", "French");
        }
         else if (tmpLanguage == "Polish")
        {
            PlayerPrefs.SetString("Language", "Polish");
        }
        else if (tmpLanguage == "Dutch")
        {
            PlayerPrefs.SetString("Language", "Dutch");
        }
        else
        {
            // Every unmatched value, including "Unknown", is normalized here, so after Start the
            // field holds exactly one of five values.
            language = "English";
            PlayerPrefs.SetString("Language", "English");
        }

        // Set last, after both the field and the preference have been written.
        languagesSet = true;
    }

    /// <summary>
    /// Returns the notice that augmented reality mode needs the printed target and that, without
    /// it, only the 360° view is available.
    /// </summary>
    public string GetStartText_instructions()
    {
        // All five candidates are built on every call and one is returned. In every getter of this
        // class the suffixes map the same way: 1 English, 2 German, 5 French, 6 Polish, 9 Dutch.
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        // Line breaks are fixed by the \n characters inside the text; nothing here measures or
        // wraps it.
        text1 =
            "IN ORDER TO VIEW THE V-STROM IN\n" +
            "AUGMENTED REALITY MODE YOU WILL\n" +
            "NEED THE PRINTED TARGET. WITHOUT\n" +
            "THE TARGET YOU CAN ONLY VIEW THE\n" +
            "V-STROM 1000 IN 360° MODE";

        text2 =
            "UM DIE V-STROM IM AUGMENTED REALITY-MODUS\n" +
            "(VIRTUELLE 3D-DARSTELLUNG) ZU ERLEBEN,\n" +
            "BENÖTIGEN SIE EINEN AUSDRUCK DES MARKERS.\n" +
            "OHNE DEN AUSDRUCK KÖNNEN SIE\n" +
            "DIE V-STROM 1000 NUR IN DER 360°\n" +
            "ANSICHT BETRACHTEN.";

        text5 = 
            "AFIN DE VISUALISER LE V-STROM EN\n" +
            "MODE DE RÉALITÉ AUGMENTÉE VOUS AUREZ\n" +
            "BESOIN CIBLE IMPRIMÉE. SANS\n" +
            "LA CIBLE VOUS NE POUVEZ AFFICHER LE\n" +
            "V-STROM 1000 EN 360° MODE";

        // Polish and Dutch get the same string object as English, so those languages show the
        // English notice.
        text6 = text1;
        text9 = text1;

        // Same branch order as in Start; the final else covers English and any value not listed.
        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;
        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }
    }

    /// <summary>
    /// Caption for proceeding past the start screen; only the German and French words differ from
    /// the English one.
    /// </summary>
    public string GetStartText_continue()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = "CONTINUE";
        text2 = "WEITER";
        text5 = "CONTINUER";
        text6 = "CONTINUE";
        text9 = "CONTINUE";

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;
        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }
    }

    /// <summary>
    /// Caption for the control that leads to the printable target; GetStartText_link returns the
    /// matching address for the same language.
    /// </summary>
    public string GetStartText_gettarget()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = "GET TARGET";
        text2 = "MARKER AUSDRUCKEN";
        text5 = "OBTENEZ CIBLE";
        text6 = "GET TARGET";
        text9 = "GET TARGET";

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }
    }

    /// <summary>
    /// Returns an address as a plain string. English, French and Dutch share one address, while
    /// German and Polish each get their own. Nothing here opens it.
    /// </summary>
    public string GetStartText_link()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = "https://www.moto-uk.example/motorcycles/about/promotions/explore-the-v-strom-1000-in-augmented-reality/";
        text2 = "http://www.moto-eu.example/arapp-dl1000/arappdl1000_target.pdf";
        text5 = "https://www.moto-uk.example/motorcycles/about/promotions/explore-the-v-strom-1000-in-augmented-reality/";
        text6 = "http://www.moto-pl.example/2014_V-Strom_1000-AR";
        text9 = "https://www.moto-uk.example/motorcycles/about/promotions/explore-the-v-strom-1000-in-augmented-reality/";

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }
    }

    /// <summary>
    /// Read only by GetInfoText_stringC. It must be assigned, for example in the Inspector, before
    /// that method runs, or reading UIMode through a null reference throws.
    /// </summary>
    public UIClass uiClass;

    /// <summary>
    /// Caption for the control that shows the intro again; unlike most captions here, the German
    /// and French versions are in mixed case.
    /// </summary>
    public string GetInfoText_startLabel()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = "SHOW INTRO";
        text2 = "Einführung zeigen";
        text5 = "Montrer l'introduction";
        text6 = "SHOW INTRO";
        text9 = "SHOW INTRO";


        if (language == "German")
        {
            return text2;
 
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }

    }

    /// <summary>
    /// Heading for the specification panel.
    /// </summary>
    public string GetInfoText_spec()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = "SPEC";
        text2 = "SPEZIFIKATIONEN";
        text5 = "SPÉCIFICATION";
        text6 = "SPEC";
        text9 = "SPEC";


        if (language == "German")
        {
            return text2;

        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }

    }

    /// <summary>
    /// First half of the specification list as newline-separated lines. GetInfoText_stringB holds
    /// the second half, and GetInfoText_stringAB holds both in one string.
    /// </summary>
    public string GetInfoText_stringA()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        // Each line ends in \n and the trailing empty literal adds nothing, so the result ends
        // with a newline.
        text1 = 
            "Length: 2285mm\n" +
            "Width: 865mm\n" +
            "Height: 1410mm\n" +
            "Wheelbase: 1555mm\n" +
            "Ground Clearance: 165mm\n" +
            "Seat Height LOW: 820mm (with optional accessory seat)\n" +
            "Seat Height STD: 850mm\n" +
            "Seat Height HIGH: 885mm (with optional accessory seat)\n" +
            "Kerb Mass: 228kg \n" +
            "Fuel Capacity: 20L\n" +
            "WMTC Fuel Consumption: 20.9 km/L - 59.04mpg* \n" +
            "Engine Capacity: 1037cc V-Twin\n" +
            "Power: 100PS @ 8000rpm\n" +
            "Torque: 103Nm @ 4000rpm\n" +
            "3-mode Traction Control as standard\n" +
            "";

        // The German list has its own set of lines; the tab characters indent the second half of
        // the consumption figure on its own line.
        text2 =
            "Länge: 2285 mm \n" +
            "Breite: 865 mm \n" +
            "Höhe: 1.410 mm \n" +
            "Radstand: 1.555 mm \n" +
            "Bodenfreiheit: 165 mm \n" +
            "Sitzhöhe NIEDRIG: 820mm\n" +
            "Sitzhöhe NORM: 850mm\n" +
            "Sitzhöhe GROß: 885mm\n" +
            "Gewicht fahrfertig: 228 kg \n" +
            "Tankinhalt: 20 L \n" +
            "Kraftstoffverbrauch: 4,8 Liter/100 km\n" +
            "\t\t\t\t\t\t(20,9 km pro 1 Liter)  * \n" +
            "Hubraum: 1037 cm³ \n" +
            "Drehmoment: 103 Nm bei 4000 U/min \n" +
            "";

        // The French list covers different items, adding bore, stroke, compression, fuel system
        // and starter lines in place of power, torque and per-option seat heights.
        text5 =
            "Longueur: 2,285mm\n" +
            "Largeur: 865mm\n" +
            "Hauteur: 1,410mm\n" +
            "Empattement: 1,555mm\n" +
            "Garde Au Sol: 165mm\n" +
            "Hauteur De Selle: 885 - 820mm\n" +
            "Masse À Vide: 228kb\n" +
            "Capacité De Carburant: 20L\n" +
            "Moteur Cylindrée: 1037cc\n" +
            "Moteur: 4 temps, refroidi liquide, DOHC, 90º V-Twin\n" +
            "Alésage x Course: 100.0mm x 66.0mm\n" +
            "Taux de compression: 11.3:1\n" +
            "Système D'alimentation: injection de carburant\n" +
            "Système De Démarreur: électrique\n" +
            "";

        // Polish reuses the English list; Dutch gets an identical copy built separately below.
        text6 = text1;

        text9 =
            "Length: 2285mm\n" +
            "Width: 865mm\n" +
            "Height: 1410mm\n" +
            "Wheelbase: 1555mm\n" +
            "Ground Clearance: 165mm\n" +
            "Seat Height LOW: 820mm (with optional accessory seat)\n" +
            "Seat Height STD: 850mm\n" +
            "Seat Height HIGH: 885mm (with optional accessory seat)\n" +
            "Kerb Mass: 228kg \n" +
            "Fuel Capacity: 20L\n" +
            "WMTC Fuel Consumption: 20.9 km/L - 59.04mpg* \n" +
            "Engine Capacity: 1037cc V-Twin\n" +
            "Power: 100PS @ 8000rpm\n" +
            "Torque: 103Nm @ 4000rpm\n" +
            "3-mode Traction Control as standard\n" +
        "";

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }

    }

    /// <summary>
    /// Second half of the specification list, covering suspension, brakes, tyres, ignition,
    /// lubrication and transmission.
    /// </summary>
    public string GetInfoText_stringB()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = 
            "Front Suspension: inverted telescopic, coil spring, oil damped \n" +
            "Rear Suspension: link type, coil spring, oil damped\n" +
            "Front Brakes: 310mm disc brakes, radial mount 4-piston Tokico calipers \n" +
            "Rear Brakes: 260mm disc brake\n" +
            "ABS as standard\n" +
            "Front Tyres: 110/80R19m/c 59V \n" +
            "Rear Tyres: 150/70R17m/c 69V  \n" +
            "Ignition System: Electronic System \n" +
            "Starter System: electric \n" +
            "Lubrication System: wet sump \n" +
            "Transmission: 6-speed Constant mesh";

        text2 = 
            "Vorderradaufhängung: Upside-Down Telegabel, Schraubenfeder, ölgedämpft \n" +
            "Hinterradaufhängung: Zentralfederbein mit Hebelumlenkung, Schraubenfeder, ölgedämpft \n" +
            "Vorderradbremse: Doppelscheiben- Radialbremse \n" +
            "Hinterradbremse: Einscheibenbremse \n" +
            "Vorderreifen: 110/80R19 M/C 59V \n" +
            "Hinterreifen:150/70R17 M/C 69V \n" +
            "Zündsystem: Elektronische Zündung \n" +
            "Startsystem: Elektrostarter \n" +
            "Schmiersystem: Nasssumpf \n" +
            "Kraftübertragung: 6-Gang Schaltgetriebe\n";

        // French gets the English wording here, with shorter brake lines.
        text5 = 
            "Front Suspension: inverted telescopic, coil spring, oil damped \n" +
            "Rear Suspension: link type, coil spring, oil damped\n" +
            "Front Brakes: Disc, Twin \n" +
            "Rear Brakes: Disc\n" +
            "ABS as standard\n" +
            "Front Tyres: 110/80R19m/c 59V \n" +
            "Rear Tyres: 150/70R17m/c 69V  \n" +
            "Ignition System: Electronic System \n" +
            "Starter System: electric \n" +
            "Lubrication System: wet sump \n" +
            "Transmission: 6-speed Constant mesh";

        text6 = text1;

        text9 = text1;

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }



    }

    /// <summary>
    /// Both halves of the specification joined into one string. The English version has no newline
    /// after its final line, while the German and French versions end with one.
    /// </summary>
    public string GetInfoText_stringAB()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 =
            "Length: 2285mm\n" +
            "Width: 865mm\n" +
            "Height: 1410mm\n" +
            "Wheelbase: 1555mm\n" +
            "Ground Clearance: 165mm\n" +
            "Seat Height LOW: 820mm (with optional accessory seat)\n" +
            "Seat Height STD: 850mm\n" +
            "Seat Height HIGH: 885mm (with optional accessory seat)\n" +
            "Kerb Mass: 228kg \n" +
            "Fuel Capacity: 20L\n" +
            "WMTC Fuel Consumption: 20.9 km/L - 59.04mpg* \n" +
            "Engine Capacity: 1037cc V-Twin\n" +
            "Power: 100PS @ 8000rpm\n" +
            "Torque: 103Nm @ 4000rpm\n" +
            "3-mode Traction Control as standard\n" +
            "Front Suspension: inverted telescopic, coil spring, oil damped\n" +
            "Rear Suspension: link type, coil spring, oil damped\n" +
            "Front Brakes: 310mm disc brakes, radial mount 4-piston Tokico calipers \n" +
            "Rear Brakes: 260mm disc brake\n" +
            "ABS as standard\n" +
            "Front Tyres: 110/80R19m/c 59V \n" +
            "Rear Tyres: 150/70R17m/c 69V  \n" +
            "Ignition System: Electronic System \n" +
            "Starter System: electric \n" +
            "Lubrication System: wet sump \n" +
            "Transmission: 6-speed Constant mesh" +
            "";

        text2 =
            "Länge: 2285 mm \n" +
            "Breite: 865 mm \n" +
            "Höhe: 1.410 mm \n" +
            "Radstand: 1.555 mm \n" +
            "Bodenfreiheit: 165 mm \n" +
            "Sitzhöhe NIEDRIG: 820mm (mit optionalem zubehörteil sitz)\n" +
            "Sitzhöhe NORM: 850mm\n" +
            "Sitzhöhe GROß: 885mm (mit optionalem zubehörteil sitz)\n" +
            "Gewicht fahrfertig: 228 kg \n" +
            "Tankinhalt: 20 L \n" +
            "Kraftstoffverbrauch: 4,8 Liter/100 km (20,9 km pro 1 Liter)  * \n" +
            "Hubraum: 1037 cm³ \n" +
            "Drehmoment: 103 Nm bei 4000 U/min \n" +
            "Vorderradaufhängung: Upside-Down Telegabel, Schraubenfeder, ölgedämpft \n" +
            "Hinterradaufhängung: Zentralfederbein mit Hebelumlenkung, Schraubenfeder, ölgedämpft \n" +
            "Vorderradbremse: Doppelscheiben- Radialbremse \n" +
            "Hinterradbremse: Einscheibenbremse \n" +
            "Vorderreifen: 110/80R19 M/C 59V \n" +
            "Hinterreifen:150/70R17 M/C 69V \n" +
            "Zündsystem: Elektronische Zündung \n" +
            "Startsystem: Elektrostarter \n" +
            "Schmiersystem: Nasssumpf \n" +
            "Kraftübertragung: 6-Gang Schaltgetriebe\n" +
            "";

        // The French combined text follows its French engine lines with English-worded power,
        // chassis and tyre lines and ends with the consumption figure.
        text5 =
            "Longueur: 2285mm\n" +
            "Largeur: 865mm\n" +
            "Hauteur: 1410mm\n" +
            "Empattement: 1555mm\n" +
            "Garde Au Sol: 165mm\n" +
            "Hauteur De Selle: 885 - 820mm\n" +
            "Masse À Vide: 228kb\n" +
            "Capacité De Carburant: 20L\n" +
            "Moteur Cylindrée: 1037cc\n" +
            "Moteur: 4 temps, refroidi liquide, DOHC, 90º V-Twin\n" +
            "Alésage x Course: 100.0mm x 66.0mm\n" +
            "Taux de compression: 11.3:1\n" +
            "Système D'alimentation: injection de carburant\n" +
            "Système De Démarreur: électrique\n" +
            "Power: 100ps @ 8,000rpm\n" +
            "Torque: 103Nm @ 4000rpm\n" +
            "Front Suspension: inverted telescopic, coil spring, oil damped\n" +
            "Rear Suspension: link type, coil sptring, oil damped\n" +
            "Front Brakes: disc\n" +
            "Front Tyres: 110/80R19m/c 59v\n" +
            "Rear Tyres: 150/70R17m/c 69v\n" +
            "Ignition System: Electronic System\n" +
            "Started System: electric\n" +
            "Lubrication System: wet sump\n" +
            "Transmission: 6-speed Constant mesh\n" +
            "WMTC Consommation de carburant: 20.9 km/L - 59.04mpg*\n" +
            "";

        text6 = text1;

        text9 = text1;

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;
        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }

    }

    /// <summary>
    /// Footnote for the asterisk that marks fuel consumption figures in the specification strings
    /// and in hotspot 3. French, Polish and Dutch all receive the English text.
    /// </summary>
    public string GetInfoText_disclaimer()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = 
            "*Data resulting from tests made by Gartavik in compliance with WMTC.\n" +
            "These tests were conducted by a single pilot with no additional optional equipment.\n" +
            "Fuel consumption may vary depending on your riding style, how you maintain your\n" +
            "vehicle, weather, road conditions, tyre pressure, the presence of accessories, the\n" +
            "load, the weight of the crew and many other parameter. MPG = Imperial gallon."; 

        text2 = 
            "* Der Verbrauch wurde von GARTAVIK gemäß der WMTC Messmethode ermittelt.\n" +
            "Diese Tests wurden mit  einem Fahrer und ohne zusätzliche Zubehörausstattung\n" +
            "durchgeführt. Der Kraftstoffverbrauch kann in Abhängigkeit von Fahrstil,\n" +
            "Wartungszustand des Fahrzeugs, Wetter, Straßenzustand, Reifenluftdruck, montiertem\n" +
            "Zubehör, Zuladung, Gewicht der Besatzung und vielen anderen Parametern abweichen.";

        text5 = text1;
        text6 = text1;
        text9 = text1;

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;
        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }

    }

    /// <summary>
    /// Closing sentence that points to the website; whether its two halves share one line depends
    /// on the screen mode held by uiClass.
    /// </summary>
    public string GetInfoText_stringC()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;

        string text9 = null;

        // Defaults to a newline, so the sentence splits onto two lines unless the mode check below
        // replaces it.
        string extraLine = "\n"; 
        // The >= test depends on the underlying values of UIModes: every mode whose value is at or
        // above IphonePlus takes the single-line form, as do the two Ipad modes. For example, on
        // Ipad the English text becomes one line joined by a space, while on any other mode it
        // breaks right after the comma.
        if (uiClass.UIMode == UIModes.Ipad || uiClass.UIMode == UIModes.IpadRetina || uiClass.UIMode >= UIModes.IphonePlus)
        {
            extraLine = " ";
        }

        text1 = 
            "FOR MORE INFORMATION ON THE V-STROM 1000," +
            extraLine + "PLEASE VISIT THE GARTAVIK WEBSITE";


        text2 = 
            "FÜR WEITERE INFORMATIONEN ZUR V-STROM 1000" +
            extraLine + "BESUCHEN SIE DIE GARTAVIK HOMEPAGE";

        text5 = 
            "POUR PLUS D'INFORMATIONS SUR LA V-STROM 1000," +
            extraLine + " S'IL VOUS PLAÎT VISITEZ LE SITE WEB GARTAVIK";

        // Polish reuses the English sentence object; Dutch builds the same English wording
        // separately.
        text6 = text1;

        text9 = 
            "FOR MORE INFORMATION ON THE V-STROM 1000," +
            extraLine + "PLEASE VISIT THE GARTAVIK WEBSITE";

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }
    }

    /// <summary>
    /// Address for the more-information link. Unlike GetStartText_link, each of the five languages
    /// has its own address here.
    /// </summary>
    public string GetInfoText_link()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = "https://www.moto-uk.example/motorcycles/motorcycles/adventure-sports-touring/vstrom/new-v-strom-1000/";
        text2 = "http://motorrad.moto-de.example/modelle/sport-enduro-tourer/v-strom-1000-abs";
        text5 = "http://www.moto-fr.example";
        text6 = "http://www.moto-pl.example/2014_V-Strom_1000_ABS.html";
        text9 = "http://www.moto-nl.example/motoren";

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }
    }

    /// <summary>
    /// Caption shown with the link from GetInfoText_link, naming the site for the same language.
    /// </summary>
    public string GetInfoText_linkLabel()
    {
        string text1 = null;
        string text2 = null;
        string text5 = null;
        string text6 = null;
        string text9 = null;

        text1 = "GO TO MOTO-UK.EXAMPLE";
        text2 = "GEH ZU MOTO-DE.EXAMPLE";
        text5 = "GO TO MOTO-FR.EXAMPLE";
        text6 = "GO TO MOTO-PL.EXAMPLE";
        text9 = "GO TO MOTO-NL.EXAMPLE";

        if (language == "German")
        {
            return text2;
        }
        else if (language == "French")
        {
            return text5;

        }
        else if (language == "Polish")
        {
            return text6;
        }
        else if (language == "Dutch")
        {
            return text9;
        }
        else
        {
            return text1;
        }
    }

    /// <summary>
    /// Returns the caption for one of six hotspots. spot must be 0 to 5: each array has six slots,
    /// and any other index throws IndexOutOfRangeException. All thirty entries are built on every
    /// call before one is picked.
    /// </summary>
    public string GetHotSpot_label(int spot)
    {
        // Slots line up across the five arrays, so a given spot describes the same feature in
        // every language; for example, spot 3 is the engine and fuel consumption caption in each.
        string[] text1 = new string[6];
        string[] text2 = new string[6];
        string[] text5 = new string[6];
        string[] text6 = new string[6];
        string[] text9 = new string[6];

        // Text 1
        text1[0] = 
            "Optional low seat gives the\n" +
            "lowest seat height in class"; 

        text1[1] = 
            "Fully adjustable suspension\n" +
            "including inverted front forks";

        text1[2] = 
            "Advanced Traction control,\n" +
            "Slipper Clutch and ABS as standard";

        text1[3] =
            "Strong rider friendly fuel\n" +
            "efficient 1037cc V-twin engine.\n" +
            "20.9 km/L - 59.04mpg*"; 

        text1[4] = 
            "Genuine Luggage and Accessories\n" +
            "designed with the new V-Strom 1000";

        text1[5] = "Lightest in class with\n" +
            "a well-balanced chassis";
        
        // Text 2
        text2[0] = 
            "Eine optionale, niedrigere\n"+
            "Sitzbank ermöglicht die niedrigste\n"+
            "Sitzhöhe in dieser Klasse";

        text2[1] = 
            "Voll einstellbares Fahrwerk\n" +
            "mit Upside-Down Vorderradgabel";

        text2[2] = 
            "Abschaltbare Traktionskontrolle,\n" +
            "Servo-Kupplung und\n" +
            "ABS serienmäßig";

        text2[3] = 
            "Starker, fahraktiver und sparsamer\n" +
            "1037cm³ V2-Motor. 4,8 Liter/100\n" +
            "km bzw. 20,9 km/1 Liter *";

        // German captions use more lines than the English ones, up to four for spot 4, so a
        // label's height varies with the language.
        text2[4] = 
            "Das integrierte Koffersystem und\n" +
            "Original-Zubehör wurden zusammen\n" +
            "mit der neuen V-Strom 1000\n" +
            "entwickelt";

        text2[5] =
            "Leichtestes Motorrad in dieser\n" +
            "Klasse mit sehr\n" +
            "ausgewogenem Fahrwerk";

        // Text 5
        text5[0] = 
            "Selle basse en option donne la\n" +
            "hauteur du siège plus bas en classes";

        text5[1] =
            "Suspension entièrement réglable,\n" +
            "y compris une fourche inversée";

        text5[2] =
            "Adhérence avancée de contrôle,\n" +
            "embrayage anti-dribble et ABS en standard";

        text5[3] =
            "Forte cavalier carburant respectueux\n" +
            "de l'efficacité 1037cc V-twin moteur.\n" +
            "20.9 km/L - 59.04mpg*";

        text5[4] = 
            "Bagages et accessoires conçus avec\n" +
            "la nouvelle V-Strom 1000 Authentique";

        text5[5] = 
            "Léger en classe avec\n" +
            "un châssis bien équilibré";

        // Text 6
        text6[0] = text1[0];
        // Polish slots copy the English strings one by one.
        text6[1] = text1[1];
        text6[2] = text1[2];
        text6[3] = text1[3];
        text6[4] = text1[4];
        text6[5] = text1[5];

        // Text 9
        text9[0] = 
            "Optional low seat gives the\n" +
            "lowest seat height in class"; 

        text9[1] =
            "Fully adjustable suspension\n" +
            "including inverted front forks";

        text9[2] =
            "Advanced Traction control,\n" +
            "Slipper Clutch and ABS as standard";

        text9[3] =
            "Strong rider friendly fuel\n" +
            "efficient 1037cc V-twin engine.\n" +
            "20.9 km/L - 59.04mpg*";

        text9[4] = 
            "Genuine Luggage and Accessories\n" +
            "designed with the new V-Strom 1000";

        text9[5] = 
            "Lightest in class with\n" +
            "a well-balanced chassis";

        // spot is not range-checked in any branch, so the 0 to 5 rule holds whatever the language.
        if (language == "German")
        {
            return text2[spot];
        }
        else if (language == "French")
        {
            return text5[spot];

        }
        else if (language == "Polish")
        {
            return text6[spot];
        }
        else if (language == "Dutch")
        {
            return text9[spot];
        }
        else
        {
            return text1[spot];
        }


    }


}
