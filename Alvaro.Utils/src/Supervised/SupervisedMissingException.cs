using System;
using System.Net;


namespace Alvaro.Utils.Supervised
{
    /// <summary>
    /// The ipAddr and inner arguments are not stored or chained; only message reaches the base
    /// exception.
    /// </summary>
    public class SupervisedMissingException : System.Exception
    {
        //access : public
        //return : -
        //param : -
        //note : none
        public SupervisedMissingException() :
            base()
        {

        }




        //access : public
        //return : -
        //param : IPAddress
        //note : none
        public SupervisedMissingException(IPAddress ipAddr) :
            base()
        {

        }




        //access : public
        //return : -
        //param : string, IPAddress
        //note : none
        public SupervisedMissingException(string message, IPAddress ipAddr) :
            base(message)
        {

        }




        //access : public
        //return : -
        //param : string, IPAddress, Exception
        //note : none
        public SupervisedMissingException(string message, IPAddress ipAddr, System.Exception inner) :
            base(message)
        {

        }
    }


    /// <summary>
    /// The config and inner arguments are not stored; only message is kept.
    /// </summary>
    public class SupervisedConfigureErrorException : System.Exception
    {
        //access : public
        //return : -
        //param : -
        //note : none
        public SupervisedConfigureErrorException() :
            base()
        {

        }




        //access : public
        //return : -
        //param : SupervisedCtrlConfigure
        //note : none
        public SupervisedConfigureErrorException(SupervisedCtrlConfigure config) :
            base()
        {

        }




        //access : public
        //return : -
        //param : string, SupervisedCtrlConfigure
        //note : none
        public SupervisedConfigureErrorException(string message, SupervisedCtrlConfigure config) :
            base(message)
        {

        }




        //access : public
        //return : -
        //param : string, SupervisedCtrlConfigure, Exception
        //note : none
        public SupervisedConfigureErrorException(string message, SupervisedCtrlConfigure config, System.Exception inner) :
            base(message)
        {

        }
    }


    /// <summary>
    /// The ipAddr and inner arguments are not stored; only message is kept.
    /// </summary>
    public class SupervisedIPAddressErrorException : System.Exception
    {
        //access : public
        //return : -
        //param : -
        //note : none
        public SupervisedIPAddressErrorException() :
            base()
        {

        }




        //access : public
        //return : -
        //param : IPAddress
        //note : none
        public SupervisedIPAddressErrorException(IPAddress ipAddr) :
            base()
        {

        }




        //access : public
        //return : -
        //param : string, IPAddress
        //note : none
        public SupervisedIPAddressErrorException(string message, IPAddress ipAddr) :
            base(message)
        {

        }




        //access : public
        //return : -
        //param : string, IPAddress, Exception
        //note : none
        public SupervisedIPAddressErrorException(string message, IPAddress ipAddr, System.Exception inner) :
            base(message)
        {

        }
    }

}
