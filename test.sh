set -e
mkdir -p obj
openssl genrsa -out obj/k
m=$(openssl rsa -in obj/k -noout -modulus | cut -c9- | xxd -r -p | base64 -w0)
dotnet run -- AQAB "$m" a b | base64 -d | openssl pkeyutl -decrypt -inkey obj/k -pkeyopt rsa_padding_mode:oaep | grep -qx '{"Username":"a","Password":"b"}'
[ -z "$(dotnet run -- AQAB "$m" a)" ]
