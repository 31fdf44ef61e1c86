/*
 * Chooses which enum describes the current device or IR file type from the agent in
 * fm.dfm.systemAgent, then uses it to check file extensions and to turn numeric ids into names.
 * getMachineType calls one of the two get...TypeObject methods. Each of these returns a default
 * member of an agent-specific enum as object, and getMachineType reads the runtime enum type and
 * its member names from that value. The filter checks compare an extension with an enum name or a
 * hashtable entry, and splitStringMachine passes an id through getMachineType to strip the prefix
 * from its name. All state is read from the FormMain given to the constructor.
 */
using System;
using System.Linq;
using MileRex.Data;
using System.Windows.Forms;

namespace MileRex.Business
{
    public class OperateAngentMachineType
    {
        /// <summary>
        /// The main form whose dfm supplies the agent and the lookup hashtables; every method reads
        /// through it.
        /// </summary>
        FormMain fm;
        public OperateAngentMachineType(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// get angent machine type information.
        /// </summary>
        /// <param name="machineSource"></param>
        /// <returns></returns>
        public EnumData getMachineType(MachineSource machineSource)
        {
            // The returned EnumData carries the enum type and the names from Enum.GetNames,
            // ordered by their underlying values. The member value itself is used only to reach
            // its type.
            EnumData enumData;
            enumData = new EnumData();
            object enumValue = null;
            System.Type enumType;
            string[] itemsName;


            switch (machineSource)
            {
                case MachineSource.IRFile:
                    {
                        enumValue = getIrFileMachineTypeObject();
                        break;
                    }

                case MachineSource.RealTime:
                    {
                        enumValue = getMachineTypeObject();
                        break;
                    }
            }

            // If the source matches no case, enumValue stays null and this line throws.
            enumType = enumValue.GetType();
            itemsName = System.Enum.GetNames(enumType);
            enumData.enumType = enumType;
            enumData.itemsName = itemsName;

            return enumData;
        }


        /// <summary>
        /// get current agent machine type.
        /// </summary>
        /// <returns>return object class(enum).</returns>
        public object getMachineTypeObject()
        {
            // Starts with the generic HY6800 member and the member count of the generic
            // MachineType enum. Agents not named below keep both, and SAT, NORLEDEX and VALDENIX
            // set the same HY6800 member again.
            object machineType = MachineType.DEVICETYPE_HY6800;
            int machineCount = System.Enum.GetValues(typeof(MachineType)).Length;
            switch (fm.dfm.systemAgent)
            {
                case AGENT.SAT:
                case AGENT.NORLEDEX:
                case AGENT.VALDENIX:
                    {
                        machineType = MachineType.DEVICETYPE_HY6800;
                        break;
                    }

                case AGENT.TALLAFEN:
                    {
                        // Each reseller case swaps in its own enum: machineCount becomes that
                        // enum's number of values and machineType its default member, so callers
                        // of getMachineType see that enum's type and names.
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_TALLAFEN)).Length;
                        machineType = AgentConfig.MachineType_TALLAFEN.TALLAFEN_TIX320;
                        break;
                    }

                // QUAVIRO shares the TALLAFEN device list.
                case AGENT.QUAVIRO:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_TALLAFEN)).Length;
                        machineType = AgentConfig.MachineType_TALLAFEN.TALLAFEN_TIX320;
                        break;
                    }
                case AGENT.GALVONIX:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_GALVONIX)).Length;
                        machineType = AgentConfig.MachineType_GALVONIX.GALVONIX_PORTATHERM320;
                        break;
                    }

                case AGENT.Quarezo:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_Quarezo)).Length;
                        machineType = AgentConfig.MachineType_Quarezo.Quarezo_TherView;
                        break;
                    }


                case AGENT.ZALSAFEN:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_ZALSAFEN)).Length;
                        machineType = AgentConfig.MachineType_ZALSAFEN.ZALSAFEN_Full_HD;
                        break;
                    }


                case AGENT.Garnonor:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_Garnonor)).Length;
                        machineType = AgentConfig.MachineType_Garnonor.Garnonor_RayEye;
                        break;
                    }

                case AGENT.TIR:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_TIR)).Length;
                        machineType = AgentConfig.MachineType_TIR.TIR_TI400;
                        break;
                    }

                case AGENT.CA:
                    {
                        machineCount =System.Enum.GetValues(typeof(AgentConfig.MachineType_CA)).Length;
                        machineType = AgentConfig.MachineType_CA.CA_Obbera;
                        break;
                    }
                case AGENT.BRIRETEC:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.MachineType_BRIRETEC)).Length;
                        machineType = AgentConfig.MachineType_BRIRETEC.BRIRETEC_TIM_04;
                        break;
                    }
            }

            // If the chosen enum has no values, the generic HY6800 member is returned instead.
            if (machineCount == 0)
            {
                machineType = MachineType.DEVICETYPE_HY6800;
            }
            return machineType;
        }

        /// <summary>
        /// get current agent irfile type.
        /// </summary>
        /// <returns>return object class(enum).</returns>
        public object getIrFileMachineTypeObject()
        {
            // Uses the same selection as getMachineTypeObject, but over the IR file type enums.
            // IRTYPE_UNKNOWN is the default for unlisted agents and the fallback for an enum with
            // no values.
            object irFileType = ENUM_IRFILE_TYPE.IRTYPE_UNKNOWN;
            int machineCount = System.Enum.GetValues(typeof(ENUM_IRFILE_TYPE)).Length;
            switch (fm.dfm.systemAgent)
            {
                case AGENT.SAT:
                case AGENT.NORLEDEX:
                case AGENT.VALDENIX:
                    {
                        irFileType = ENUM_IRFILE_TYPE.IRTYPE_UNKNOWN;
                        break;
                    }

                case AGENT.TALLAFEN:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_TALLAFEN)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_TALLAFEN.TALLAFEN_TIX320;
                        break;
                    }

                // QUAVIRO uses the TALLAFEN IR file type enum as well.
                case AGENT.QUAVIRO:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_TALLAFEN)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_TALLAFEN.TALLAFEN_TIX320;
                        break;
                    }
                case AGENT.GALVONIX:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_GALVONIX)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_GALVONIX.GALVONIX_PORTATHERM320;
                        break;
                    }

                case AGENT.Quarezo:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_Quarezo)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_Quarezo.Quarezo_TherView;
                        break;
                    }

                case AGENT.ZALSAFEN:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_ZALSAFEN)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_ZALSAFEN.ZALSAFEN_Full_HD;
                        break;
                    }

                case AGENT.Garnonor:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_Garnonor)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_Garnonor.Garnonor_RayEye;
                        break;
                    }

                case AGENT.TIR:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_TIR)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_TIR.TIR_TI400;
                        break;
                    }

                case AGENT.CA:
                    {
                        machineCount =System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_CA)).Length;
                        irFileType = AgentConfig.IRFILE_TYPE_CA.CA_Obbera;
                        break;
                    }
                case AGENT.BRIRETEC:
                    {
                        machineCount = System.Enum.GetValues(typeof(AgentConfig.IRFILE_TYPE_BRIRETEC)).Length;
                        irFileType =AgentConfig.IRFILE_TYPE_BRIRETEC.BRIRETEC_TIM_04;
                        break;
                    }
            }
            if (machineCount == 0)
            {
                irFileType = ENUM_IRFILE_TYPE.IRTYPE_UNKNOWN;
            }
            return irFileType;
        }

        /// <summary>
        /// check file type is ok.
        /// </summary>
        /// <param name="extention"></param>
        /// <param name="iFileFilter"></param>
        /// <returns></returns>
        public bool checkFileFilter1(string extention, object iFileFilter)
        {
            // Gets the name of iFileFilter in the filter enum for the agent (ZALSAFEN has its own,
            // every other agent uses OpenFileFilter), lowercases it and tests whether it contains
            // the extension without its first character. For example, ".bmp" becomes "bmp", and
            // the result is true if the lowercased member name contains "bmp". A null or empty
            // extension returns false.
            bool isContain = false;
            if (string.IsNullOrEmpty(extention)) return isContain;
            switch (fm.dfm.systemAgent)
            {
                case AGENT.ZALSAFEN:
                    {
                        // Enum.GetName returns null for a value the enum does not define, and
                        // ToLower on that null throws NullReferenceException.
                        isContain = System.Enum.GetName(typeof(AgentConfig.OpenFileFilter_ZALSAFEN), iFileFilter).ToLower().Contains(extention.Substring(1));
                        break;

                    }

                default:
                    {
                        isContain = System.Enum.GetName(typeof(OpenFileFilter), iFileFilter).ToLower().Contains(extention.Substring(1));
                        break;
                    }
            }
            return isContain;
        }

        /// <summary>
        /// check file type is ok.
        /// </summary>
        /// <param name="extention"></param>
        /// <param name="iFileFilter"></param>
        /// <returns></returns>
        public bool checkFileFilter(string extention, object iFileFilter)
        {

            // Unlike checkFileFilter1, this takes the text to search from
            // fm.dfm.hashtable_fileType, keyed by the filter's integer value, and the lookup is
            // the same for every agent. For example, a filter whose value is 2 reads entry 2 and
            // returns true if its lowercased text contains the extension without its first
            // character, so ".png" is matched as "png".
            bool isContain = false;
            if (string.IsNullOrEmpty(extention)) return isContain;
            // The unboxing cast needs iFileFilter to be a boxed OpenFileFilter or its underlying
            // integer type, otherwise it throws InvalidCastException. A key missing from the
            // Hashtable gives null, and ToString on that null throws.
            OpenFileFilter fileFilter = (OpenFileFilter)iFileFilter;

            isContain = fm.dfm.hashtable_fileType[(int)fileFilter].ToString().ToLower().Contains(extention.Substring(1));
            return isContain;
        }

        /// <summary>
        /// get search type
        /// </summary>
        /// <param name="iFileType"></param>
        /// <returns></returns>
        public string getFileSearchTypeStr(object iFileType)
        {
            string strReturn = "";
           FileType fileType = (FileType)iFileType;
          int fileTypeTemp= (int)fileType;
          // The keys of hashtable_fileFilterSearch are one below the FileType values. For example,
          // a FileType with value 3 reads key 2, and a key that is absent leaves the result as an
          // empty string.
          fileTypeTemp = fileTypeTemp - 1;
          if (fm.dfm.hashtable_fileFilterSearch.ContainsKey(fileTypeTemp))
          {
              strReturn = fm.dfm.hashtable_fileFilterSearch[fileTypeTemp].ToString();
          }
            return strReturn;
        }


        /// <param name="machineID"></param>
        /// <returns></returns>
        public string splitStringMachine(int machineID)
        {
           // Returns the device name without its prefix, e.g. "TALLAFEN_TIX320" becomes "TIX320".
           // An id the reseller enum lacks falls back to the generic IR file type, except for TIR.
           // An unknown id returns "".
           EnumData enumData= fm.operateAngentMachine.getMachineType(MachineSource.IRFile);
           // Enum.GetName returns null when machineID is not defined in the agent's IR file type
           // enum.
           string machineName= System.Enum.GetName(enumData.enumType,machineID);
           if (machineName == null)//judge machine type is from file.
           {
               if (fm.dfm.systemAgent == AGENT.TIR)
               {
                   return "";
               }
               machineName = System.Enum.GetName(typeof(ENUM_IRFILE_TYPE),machineID);
           }
           if (machineName == null)
           {
               return "";
           }
           // IndexOf gives -1 when there is no underscore, so the whole name is returned. Only the
           // text after the first underscore is kept, so "A_B_C" gives "B_C".
           return machineName.Substring(machineName.IndexOf("_") + 1);
        }
    }
}
