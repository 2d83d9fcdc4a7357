/*
 * Declares COM interop types for a database session server. IDtoSession connects to a named server
 * with an optional user and password, and exposes that server's databases. dtoResult lists the
 * status codes that Connect returns. A caller sets or passes ServerName, calls Connect, compares
 * the result with Dto_Success, then reads Databases and enumerates it for names. Calls run through
 * COM, and no member here has a managed body.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DTOLib2
{
    /// <summary>
    /// Embedded interop interface, matched to other definitions by its GUID. COM calls bind by
    /// member order and DispId, so reordering members or changing a DispId would reach a different
    /// server member.
    /// </summary>
    [ComImport]
    [Guid("ABDB74AD-0452-4D28-8FAC-FB95D8EDE6BB")]
    [DefaultMember("ServerName")]
    [TypeIdentifier]
    public interface IDtoSession
    {
        /// <summary>
        /// Failure comes back as the returned dtoResult code rather than as an exception, so
        /// callers must check it against Dto_Success. Each string crosses to COM as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        dtoResult Connect([MarshalAs(UnmanagedType.BStr), Optional] string ServerName, [MarshalAs(UnmanagedType.BStr), Optional] string UserName, [MarshalAs(UnmanagedType.BStr), Optional] string Password);

        /// <summary>
        /// DispId 0 makes this the interface's default member, which matches the DefaultMember
        /// attribute, so late-bound callers that read the object's value get the server name.
        /// </summary>
        [DispId(0)]
        string ServerName
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshaled back as a COM interface pointer, not as a managed collection.
        /// </summary>
        [DispId(8)]
        DtoDatabases Databases
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// The databases that a session's server holds; foreach walks them as DtoDatabase items.
    /// </summary>
    public interface DtoDatabases : System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// Element type of the DtoDatabases enumeration; it exposes just the database name.
    /// </summary>
    public interface DtoDatabase
    {
        string Name { get; }
    }
  }
namespace DTOLib2
{
    /// <summary>
    /// Codes returned by IDtoSession.Connect. Each value must equal the number the COM server
    /// sends. A member with no explicit value takes the previous value plus one, so inserting or
    /// moving a member shifts every later value up to the next explicit assignment.
    /// </summary>
    [TypeIdentifier("dbe2b0ce-6be9-48fe-8300-6abe0db9692b", "DTOLib2.dtoResult")]
    public enum dtoResult
    {
        /// <summary>
        /// Zero is the only success value; the entries after it run from 1 to 26 in order.
        /// </summary>
        Dto_Success,
        Dto_errFailed,
        Dto_errMemoryAllocation,
        Dto_errDictionaryNotFound,
        Dto_errDictionaryAlreadyOpen,
        Dto_errDictionaryNotOpen,
        Dto_errInvalidDictionaryHandle,
        Dto_errTableNotFound,
        Dto_errInvalidTableName,
        Dto_errInvalidColumnName,
        Dto_errInvalidColumnDataType,
        Dto_errDuplicateColumnName,
        Dto_errInvalidDataSize,
        Dto_errInvalidColumnOrder,
        Dto_errInvalidIndexName,
        Dto_errColumnNotFound,
        Dto_errTooManySegments,
        Dto_errStringTooShort,
        Dto_errDictionaryAlreadyExists,
        Dto_errDirectoryError,
        Dto_errSessionSecurityError,
        Dto_errDuplicateTable,
        Dto_errDuplicateIndex,
        DTO_errISRNotSupported,
        DTO_errCouldNotLoadCobolSchemaExec,
        DTO_errInvalidIndex,
        DTO_errFirstSegmentNumberMustBeZero,
        /// <summary>
        /// Starts a new run: the next eight members take 424 through 431.
        /// </summary>
        Dto_errInvalidSession = 423,
        Dto_errInvalidArgument,
        Dto_errNotConnected,
        Dto_errInvalidComputerName,
        Dto_errUnknownError,
        Dto_errTableCouldNotBeDeleted,
        Dto_errItemNotFound,
        Dto_errAPINotImplemented,
        Dto_errAccessDenied,
        /// <summary>
        /// Each service code below is set explicitly, and the numbers are not in ascending order,
        /// so read the literal value rather than the position.
        /// </summary>
        Dto_errServiceDatabaseDoesNotExist = 565,
        Dto_errServiceInvalidParameter = 87,
        Dto_errServiceCircularDependency = 1059,
        Dto_errInvalidServiceName = 83,
        Dto_errInvalidServiceAccount = 559,
        Dto_errServiceAlreadyRunning = 558,
        Dto_errServiceDatabaseLocked = 557,
        Dto_errServiceDependencyDeleted = 573,
        Dto_errServiceDependencyFail = 1068,
        Dto_errServiceDisabled = 1058,
        Dto_errServiceLogonFailed = 1069,
        Dto_errServiceMarkedForDelete = 570,
        Dto_errServiceRequestTimeout = 555,
        Dto_errServiceDoesNotExist = 560,
        Dto_errServiceDependentServiceRunning = 553,
        Dto_errServiceInvalidServiceControl = 554,
        Dto_errServiceNotActive = 562,
        /// <summary>
        /// The sequence restarts at 7001. The explicit 7014 on Dto_errNotInitialized equals the
        /// value it would take anyway, and the run continues to 7041 at
        /// Dto_errABSOLUTE_PATH_IN_DDF.
        /// </summary>
        Dto_errInvalidHandle = 7001,
        Dto_errNullPointer,
        Dto_errBufferTooSmall,
        Dto_errDtiFailed,
        Dto_errInvalidDataType,
        Dto_errOutOfRange,
        Dto_errInvalidSelection,
        Dto_errInvalidSequence,
        Dto_errDataUnavailable,
        Dto_errInvalidClient,
        Dto_errAccessRights,
        Dto_errDuplicateName,
        Dto_errDatabaseDoesNotExist,
        Dto_errNotInitialized = 7014,
        Dto_errFileNotOpen,
        Dto_errDDFAlreadyExist,
        Dto_errSharedDDFExist,
        Dto_errInvalidName,
        Dto_errDSNAlreadyExist,
        Dto_errDSNDoesNotExist,
        Dto_errInvalidOpenMode,
        Dto_errCOMPONENT_NOT_LOADED,
        Dto_errDICT_IN_USE,
        Dto_errINVALID_DATABASE_TYPE,
        Dto_errSERVER_NOT_FOUND,
        Dto_errREQUESTR_NOT_LOADED,
        Dto_errSERVER_TABLE_FULL,
        Dto_errCLIENT_CONNECTIONS_LIMIT_REACHED,
        Dto_errPERMISSION_ERROR,
        Dto_errNO_MEMORY,
        Dto_errNO_AVAILABLE_TRANSPORT,
        Dto_errCONNECTION_FAILURE,
        Dto_errCONNECTION_LOST,
        Dto_errDB_NAME_TOO_LONG,
        Dto_errNOT_ENOUGH_DATAPATHS,
        Dto_errDUPLICATE_FILENAME,
        Dto_errINVALID_PASSWORD,
        Dto_errINVALID_DESTINATION_DATAPATH,
        Dto_errINVALID_DICTIONARY_PATH,
        Dto_errINVALID_FILTER_OPTION,
        Dto_errABSOLUTE_PATH_IN_DDF,
        /// <summary>
        /// Gaps follow. This block takes 7063 to 7065, then the licence codes take 7101 and 7102,
        /// 7108 to 7113, 7115, 7118 to 7120 and 7122.
        /// </summary>
        Dto_errMaxUserCountReached = 7063,
        Dto_errNoLicenseObtained,
        Dto_errNoProductObtained,
        Dto_errInvalidLicKeyCharacter = 7101,
        Dto_errIllegalLicType,
        Dto_errLicKeyTooLong = 7108,
        Dto_errLicNotFound,
        Dto_errLicExpired,
        Dto_errLicIsTemporary,
        Dto_errLicAlreadyInstalled,
        Dto_errLicInvalid,
        Dto_errInvalidProductId = 7115,
        Dto_errServerNotRunning = 7118,
        Dto_errLocalServerNotRunning,
        Dto_errLicNotRemovable,
        Dto_errNoActiveLicense = 7122
    }  
}
