namespace Dichiarazioni2014.BusinesEntityLayer
{

    /// <summary>
    /// Each section owns an inclusive start..end block of message indices; blocks must not overlap,
    /// so that an index maps to exactly one section.
    /// </summary>
    public class Range
    {

        /// <summary>
        /// Most sections get 10 slots (0-20 gets 21); the form sections ICLAV, ICRIC and
        /// ICRIC_FREQUENZA get 40 each.
        /// </summary>
        public const int INDICE_INIZIO_ANAGRAFICA = 0;  //"ANAGRAFICA";    #status varchar(1)     #Comunicazione     #Dichiarazione
        public const int INDICE_FINE_ANAGRAFICA = 20;

        public const int INDICE_INIZIO_RAPPLEGALE = 21;  //"ANAGRAFICARAPPPLEGALE";    #status varchar(1)     #N/A     #Dichiarazione
        public const int INDICE_FINE_RAPPLEGALE = 30;

        public const int INDICE_INIZIO_RESIDENZA_RL = 31;  //"ANAGRAFICARAPPPLEGALERESIDENZA";    #indiririzzo varchar(1) #N/A #Comunicazione      
        public const int INDICE_FINE_RESIDENZA_RL = 40;

        public const int INDICE_INIZIO_CONTATTI_RL = 41;  //"ANAGRAFICARAPPPLEGALECONTATTO";    #status varchar(1) #N/A #Comunicazione
        public const int INDICE_FINE_CONTATTI_RL = 50;

        public const int INDICE_INIZIO_DOCUMENTO_RL = 51;  //"ANAGRAFICARAPPPLEGALEDOCUMENTO";    #status varchar(1) #N/A #Comunicazione
        public const int INDICE_FINE_DOCUMENTO_RL = 60;

        public const int INDICE_INIZIO_SECONDOGENITORE = 61;  //"SECONDOGENITORE";    #status varchar(1) #N/A #Comunicazione
        public const int INDICE_FINE_SECONDOGENITORE = 70;


        public const int INDICE_INIZIO_RESIDENZA_SG = 71;  //"SECONDOGENITORERESIDENZA";    #indiririzzo varchar(1) #N/A #Comunicazione      
        public const int INDICE_FINE_RESIDENZA_SG = 80;


        public const int INDICE_INIZIO_CONTATTI_SG = 81;  //"SECONDOGENITORECONTATTO";    #status varchar(1) #N/A  #Comunicazione
        public const int INDICE_FINE_CONTATTI_SG = 90;

        public const int INDICE_INIZIO_DOCUMENTO_SG = 91;  //"SECONDOGENITOREDOCUMENTO";    #status varchar(1)  #N/A #Comunicazione
        public const int INDICE_FINE_DOCUMENTO_SG = 100;


        public const int INDICE_INIZIO_DECRETO_NOMINA = 101;  //"DECRETONOMINA";    #status varchar(1) #N/A #Comunicazione  #Dichiarazione
        public const int INDICE_FINE_DECRETO_NOMINA = 110;



        public const int INDICE_INIZIO_RESIDENZADICHIARANTE = 111;  //"DICHIARANTERESIDENZA";    #indiririzzo varchar(1)  #Comunicazione     
        public const int INDICE_FINE_RESIDENZADICHIARANTE = 120;


        public const int INDICE_INIZIO_CONTATTIDICHIARANTE = 121;  //"DICHIARANTECONTATTO";    #status varchar(1)    #Comunicazione
        public const int INDICE_FINE_CONTATTIDICHIARANTE = 130;


        public const int INDICE_INIZIO_ICLAV = 131;  //"ICLAV";    #status varchar(1)  #Comunicazione  #Dichiarazione
        public const int INDICE_FINE_ICLAV = 170;


        public const int INDICE_INIZIO_ICRIC = 171;  //"ICRIC";    #status varchar(1)  #Comunicazione   #Dichiarazione
        public const int INDICE_FINE_ICRIC = 210;


        public const int INDICE_INIZIO_ICRIC_FREQUENZA = 211;  //"ICRIC_FREQUENZA";    #status varchar(1)  #Comunicazione   #Dichiarazione
        public const int INDICE_FINE_ICRIC_FREQUENZA = 250;


        /// <summary>
        /// Indices 251-300 belong to no section.
        /// </summary>
        public const int INDICE_INIZIO_ACCASPS = 301;  //"ACCASPS";    #status varchar(1)  #Comunicazione   #Dichiarazione
        public const int INDICE_FINE_ACCASPS = 350;

        /// <summary>
        /// XSD validation messages take everything from 351 to 10000; this constant has no INIZIO
        /// prefix, unlike the other starts.
        /// </summary>
        public const int INDICE_VALIDAZIONE_XSD = 351;  //"XSD";    #status varchar(1)  #Comunicazione   #Dichiarazione
        public const int INDICE_FINE_VALIDAZIONE_XSD = 10000;
     
    }

}
