using System.Reflection;
using System.Runtime.InteropServices;

namespace Common {
    /// <summary>
    /// アセンブリのコードサイニング検証
    /// </summary>
    public class CodeSigningUtil {
        /// <summary>
        /// Runtime strong-name check from mscoree. With fForceVerification false, the
        /// skip-verification list is honored.
        /// </summary>
        [DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
        extern static bool StrongNameSignatureVerificationEx(string wszFilePath, bool fForceVerification, ref bool pfWasVerified);

        /// <summary>
        /// コードサイニング検証
        /// </summary>
        /// <param name="assembly">検証対象アセンブリパス</param>
        /// <returns>署名検証結果</returns>
        public static bool ValidateSignature(string assembly) {
            bool verified = false;
            // The result passed back requires both the call's return value and the pfWasVerified
            // output.
            bool notForced = StrongNameSignatureVerificationEx(assembly, false, ref verified);
            return notForced && verified;
        }

        /// <summary>
        /// PublicKeyTokenの検証
        /// </summary>
        /// <param name="assembly">検証対象アセンブリ</param>
        /// <param name="appropriatePublicKeyToken">PublicKeyToken</param>
        /// <returns>PublicKeyToken検証結果</returns>
        public static bool ValidatePublicKeyToken(Assembly assembly, byte[] appropriatePublicKeyToken) {
            // GetPublicKeyToken returns an empty array for an unsigned assembly, so it only
            // matches an empty expected token.
            return SequenceEqual(assembly.GetName().GetPublicKeyToken(), appropriatePublicKeyToken);
        }

        /// <summary>
        /// PublicKeyの検証
        /// </summary>
        /// <param name="assembly">検証対象アセンブリ</param>
        /// <param name="appropriatePublicKey">PublicKey</param>
        /// <returns>PublicKey検証結果</returns>
        public static bool ValidatePublicKey(Assembly assembly, byte[] appropriatePublicKey) {
            return SequenceEqual(assembly.GetName().GetPublicKey(), appropriatePublicKey);
        }

        /// <summary>
        /// バイト配列の等値判定
        /// </summary>
        /// <param name="b1">バイト配列1</param>
        /// <param name="b2">バイト配列2</param>
        /// <returns></returns>
        public static bool SequenceEqual(byte[] b1, byte[] b2) {
            // A null array on either side throws a NullReferenceException. Arrays of different
            // length are unequal before any byte is read.
            if (b1.Length != b2.Length)
                return false;
            // Returns at the first differing byte, so the loop runs at most b1.Length times.
            for (var i = 0; i < b1.Length; i++) {
                if (b1[i] != b2[i]) {
                    return false;
                }
            }
            return true;
        }
    }
}
